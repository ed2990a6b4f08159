using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A value of an information of a pay sheet, by its kind.</summary>
	[Serializable]
	public class ValorFolhaFuncionario
	{
		public ValorFolhaFuncionario(TipoValorInformacaoFolha tipo, decimal valor)
		{
			Tipo = tipo;
			Valor = valor;
		}

		public TipoValorInformacaoFolha Tipo { get; private set; }

		public decimal Valor { get; set; }
	}
}
