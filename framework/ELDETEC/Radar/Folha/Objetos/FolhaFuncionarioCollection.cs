using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The pay sheets of a calculation, one per employee (per cost centre when apportioned).</summary>
	[Serializable]
	public class FolhaFuncionarioCollection : List<FolhaFuncionario>
	{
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
