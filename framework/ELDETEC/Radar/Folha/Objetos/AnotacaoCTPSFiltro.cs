using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which annotations of the work card are read: of the employees and kinds added (none added: all).</summary>
	[Serializable]
	public class AnotacaoCTPSFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();
		private readonly List<TipoAnotacao> tipos = new List<TipoAnotacao>();

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public void AdicionaTipoAnotacao(TipoAnotacao tipo)
		{
			tipos.Add(tipo);
		}

		public bool Atende(AnotacaoCTPS anotacao)
		{
			return (funcionarios.Count == 0 || funcionarios.Contains(anotacao.IdFuncionario))
				&& (tipos.Count == 0 || tipos.Contains(anotacao.TipoAnotacaoCTPS));
		}
	}
}
