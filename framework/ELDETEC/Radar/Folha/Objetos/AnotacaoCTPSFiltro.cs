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

		/// <summary>The employees whose notes are taken (with those added before).</summary>
		public void AdicionaFuncionario(uint[] idsFuncionarios)
		{
			if (idsFuncionarios != null)
				funcionarios.AddRange(idsFuncionarios);
		}

		/// <summary>The first day of the notes taken (MinValue: from the first).</summary>
		public DateTime InicioPeriodo { get; set; }

		/// <summary>The last day of the notes taken (MinValue: to the last).</summary>
		public DateTime FinalPeriodo { get; set; }

		/// <summary>Whether the document prints a copy of each note.</summary>
		public bool EmitirCopia { get; set; }

		public ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public void AdicionaTipoAnotacao(TipoAnotacao tipo)
		{
			tipos.Add(tipo);
		}

		public bool Atende(AnotacaoCTPS anotacao)
		{
			return (funcionarios.Count == 0 || funcionarios.Contains(anotacao.IdFuncionario))
				&& (tipos.Count == 0 || tipos.Contains(anotacao.TipoAnotacaoCTPS))
				&& (InicioPeriodo == DateTime.MinValue || anotacao.DataAnotacao.Date >= InicioPeriodo.Date)
				&& (FinalPeriodo == DateTime.MinValue || anotacao.DataAnotacao.Date <= FinalPeriodo.Date);
		}
	}
}
