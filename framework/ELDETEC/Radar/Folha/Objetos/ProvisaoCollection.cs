/*
 * Holds its own list of the provisions given (null: none); GetProvisoes returns a new array on
 * each call, and GetFuncionarios gives each employee id once, however many provisions it has.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	[Serializable]
	public class ProvisaoCollection
	{
		private readonly List<ProvisaoFuncionario> provisoes;

		public ProvisaoCollection(ProvisaoFuncionario[] provisoes)
		{
			this.provisoes = new List<ProvisaoFuncionario>(provisoes ?? new ProvisaoFuncionario[0]);
		}

		public ProvisaoFuncionario[] GetProvisoes()
		{
			return provisoes.ToArray();
		}

		public uint[] GetFuncionarios()
		{
			return provisoes.Select(p => p.IdFuncionario).Distinct().ToArray();
		}
	}
}
