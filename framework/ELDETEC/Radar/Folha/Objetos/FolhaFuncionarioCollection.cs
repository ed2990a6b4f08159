using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The pay sheets of a calculation, one per employee (per cost centre when apportioned).</summary>
	[Serializable]
	public class FolhaFuncionarioCollection : List<FolhaFuncionario>
	{
		public FolhaFuncionarioCollection()
		{
		}

		public FolhaFuncionarioCollection(IEnumerable<FolhaFuncionario> folhas)
			: base(folhas ?? new FolhaFuncionario[0])
		{
		}

		/// <summary>The calculation the sheets belong to.</summary>
		public uint IdCalculo { get; set; }

		/// <summary>The competência of the sheets' calculation.</summary>
		public WK.Competencia Competencia { get; set; } = WK.Competencia.MinValue;

		/// <summary>The kind of sheet of the sheets' calculation.</summary>
		public ELDETEC.Radar.Objetos.TipoFolha TipoFolha { get; set; }

		/// <summary>The branches whose sheets a save is about (those changed).</summary>
		public List<ushort> IdsFiliaisGravacao { get; set; }

		/// <summary>True when a pay item of any sheet was changed by hand.</summary>
		public bool TemFolhasAlteradas
		{
			get { return this.Any(f => f.GetEventosCalculados().Any(e => e.Alterado)); }
		}

		public FolhaFuncionario[] GetFolhas()
		{
			return ToArray();
		}

		/// <summary>The employee's sheet, or null.</summary>
		public FolhaFuncionario GetFolhaFuncionario(uint idFuncionario)
		{
			return this.FirstOrDefault(f => f.IdFuncionario == idFuncionario);
		}

		/// <summary>The employee's sheets (by cost centre: one for each).</summary>
		public FolhaFuncionario[] GetFolhasFuncionario(uint idFuncionario)
		{
			return this.Where(f => f.IdFuncionario == idFuncionario).ToArray();
		}

		public bool ExisteFolhaFuncionario(uint idFuncionario)
		{
			return this.Any(f => f.IdFuncionario == idFuncionario);
		}

		public void RemoveFolhaFuncionario(uint idFuncionario)
		{
			RemoveAll(f => f.IdFuncionario == idFuncionario);
		}

		public uint[] GetFuncionarios()
		{
			return this.Select(f => f.IdFuncionario).Distinct().ToArray();
		}

		/// <summary>Takes the totals of the informations read for the sheets' employees.</summary>
		public void AdicionaInformacoesFolhaFuncionario(FolhaFuncionarioCollection informacoes)
		{
			foreach (FolhaFuncionario folha in this)
			{
				FolhaFuncionario info = informacoes.FirstOrDefault(i => i.IdFuncionario == folha.IdFuncionario && i.IdCentroCusto == folha.IdCentroCusto);
				if (info != null)
				{
					folha.TotalProventos = info.TotalProventos;
					folha.TotalDescontos = info.TotalDescontos;
				}
			}
		}
	}
}
