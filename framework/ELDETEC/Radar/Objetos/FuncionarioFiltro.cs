using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Which employees a search returns: those of the ids given (all without ids) that pass every rule.</summary>
	public class FuncionarioFiltro
	{
		private readonly List<IRegraFiltroFuncionario> regras = new List<IRegraFiltroFuncionario>();
		private readonly uint[] ids;

		public FuncionarioFiltro()
		{
		}

		public FuncionarioFiltro(uint[] ids)
		{
			this.ids = ids;
		}

		private readonly List<uint> idsAdicionados = new List<uint>();

		/// <summary>Keeps the employee too (with those of the constructor and those added before).</summary>
		public void AdicionaIdFuncionario(uint id)
		{
			if (!idsAdicionados.Contains(id))
				idsAdicionados.Add(id);
		}

		public void AdicionaIdFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				AdicionaIdFuncionario(id);
		}

		/// <summary>The ids given and added (empty when the filter takes all).</summary>
		public uint[] GetIdsFuncionarios()
		{
			return (ids ?? new uint[0]).Concat(idsAdicionados).Distinct().ToArray();
		}

		private readonly List<ushort> filiais = new List<ushort>();

		/// <summary>Keeps the employees of the branch (of any of those added).</summary>
		public void AdicionaFilial(ushort idFilial)
		{
			if (!filiais.Contains(idFilial))
				filiais.Add(idFilial);
		}

		private readonly List<ushort> centrosCusto = new List<ushort>();

		public void AdicionaRegra(IRegraFiltroFuncionario regra)
		{
			regras.Add(regra);
		}

		/// <summary>Keeps the employees of the cost centre (of any of those added).</summary>
		public void AdicionaCentroCusto(ushort idCentroCusto)
		{
			if (!centrosCusto.Contains(idCentroCusto))
				centrosCusto.Add(idCentroCusto);
		}

		private readonly List<ushort> departamentos = new List<ushort>();

		/// <summary>Keeps the employees of the department (of any of those added).</summary>
		public void AdicionaDepartamento(ushort idDepartamento)
		{
			if (!departamentos.Contains(idDepartamento))
				departamentos.Add(idDepartamento);
		}

		/// <summary>The dismissed employees are kept too (the default); false keeps only those not dismissed today.</summary>
		public bool IncluirDemitidos { get; set; } = true;

		/// <summary>The employees of inactive branches are kept too (the default); false leaves them out of FuncionarioDataService.Busca.</summary>
		public bool IncluirFiliaisInativas { get; set; } = true;

		/// <summary>
		/// Deleted employees are wanted too; the register keeps none (deleting one takes him out of
		/// funcionarios.xml), so every employee it has is given either way.
		/// </summary>
		public bool ConsiderarExcluidos { get; set; }

		/// <summary>With IncluirDemitidos, only the employees dismissed from this date on are kept among the dismissed ones (MinValue: any).</summary>
		public System.DateTime DataInicialDemitidos { get; set; }

		/// <summary>With IncluirDemitidos, only the employees dismissed up to this date are kept among the dismissed ones (MinValue: any).</summary>
		public System.DateTime DataFinalDemitidos { get; set; }

		/// <summary>Whether the employees added (Selecionados, the default) or all the others' criteria keep (Todos) are kept.</summary>
		public enum TipoFiltro
		{
			Selecionados,
			Todos
		}

		/// <summary>Todos: the ids added are not asked; the other criteria choose.</summary>
		public TipoFiltro Tipo { get; set; }

		/// <summary>Only the dismissed employees (dismissed before today, or on any date with ConsiderarTodosOsDemitidos).</summary>
		public bool SomenteDemitidos { get; set; }

		/// <summary>A dismissal after today counts as a dismissal too, and the dates of the dismissed are asked of it.</summary>
		public bool ConsiderarTodosOsDemitidos { get; set; }

		/// <summary>The dismissal is one SomenteDemitidos and the dates of the dismissed keep.</summary>
		private bool AtendeDemitidos(Funcionario funcionario)
		{
			bool demitido = funcionario.DataDemissao != System.DateTime.MinValue && (ConsiderarTodosOsDemitidos || funcionario.DataDemissao < WK.DateTimeHelper.Today);
			if (SomenteDemitidos && !demitido)
				return false;
			if (!ConsiderarTodosOsDemitidos || !demitido)
				return true;
			return (DataInicialDemitidos == System.DateTime.MinValue || funcionario.DataDemissao >= DataInicialDemitidos.Date)
				&& (DataFinalDemitidos == System.DateTime.MinValue || funcionario.DataDemissao <= DataFinalDemitidos);
		}

		public virtual bool Atende(Funcionario funcionario)
		{
			return (Tipo == TipoFiltro.Todos || (ids == null && idsAdicionados.Count == 0) || (ids != null && ids.Contains(funcionario.Id)) || idsAdicionados.Contains(funcionario.Id))
				&& AtendeDemitidos(funcionario)
				&& (filiais.Count == 0 || filiais.Contains(funcionario.IdFilial)) && (centrosCusto.Count == 0 || centrosCusto.Contains(funcionario.IdCentroCusto))
				&& (departamentos.Count == 0 || departamentos.Contains(funcionario.IdDepartamento))
				&& (IncluirDemitidos || funcionario.DataDemissao == System.DateTime.MinValue || funcionario.DataDemissao >= WK.DateTimeHelper.Today)
				&& (funcionario.DataDemissao == System.DateTime.MinValue || funcionario.DataDemissao >= WK.DateTimeHelper.Today
					|| ((DataInicialDemitidos == System.DateTime.MinValue || funcionario.DataDemissao >= DataInicialDemitidos.Date)
						&& (DataFinalDemitidos == System.DateTime.MinValue || funcionario.DataDemissao <= DataFinalDemitidos)))
				&& regras.All(r => r.Atende(funcionario));
		}
	}
}
