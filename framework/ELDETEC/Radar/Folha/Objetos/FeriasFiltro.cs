using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Which vacation periods a search returns: those of the employees added (all without any); with
	/// a date range, those with a vacation granted in it (PeriodoFeriasColetivas: by the rest),
	/// else those whose acquisition touches it.
	/// </summary>
	public class FeriasFiltro
	{
		/// <summary>What the date range of the filter is compared with.</summary>
		public enum TipoPeriodoFerias
		{
			PeriodoAquisitivo,
			PeriodoFeriasColetivas
		}

		private readonly List<uint> funcionarios = new List<uint>();

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(IEnumerable<uint> idsFuncionarios)
		{
			funcionarios.AddRange(idsFuncionarios);
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		/// <summary>The search brings the employees' acquisition periods up to date first (FeriasBiz).</summary>
		public bool AtualizarPeriodosFerias { get; set; }

		public DateTime DataInicio { get; set; }

		public DateTime DataRetorno { get; set; }

		public TipoPeriodoFerias TipoPeriodoFiltro { get; set; }

		public bool Atende(Ferias ferias)
		{
			if (funcionarios.Count > 0 && !funcionarios.Contains(ferias.IdFuncionario))
				return false;
			if (DataInicio == DateTime.MinValue && DataRetorno == DateTime.MinValue)
				return true;
			DateTime de = DataInicio, ate = DataRetorno == DateTime.MinValue ? DateTime.MaxValue : DataRetorno;
			if (TipoPeriodoFiltro == TipoPeriodoFerias.PeriodoFeriasColetivas)
				return ferias.GetCalculosFerias().Any(c => c.DataInicioPeriodoFerias <= ate && (c.DataInicio != DateTime.MinValue ? c.DataTermino : c.DataTerminoAbonoPecuniario) >= de);
			return ferias.InicioAquisicao <= ate && ferias.TerminoAquisicao >= de;
		}
	}
}
