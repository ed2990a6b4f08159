using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An accumulator of an employee's pay sheet: the base it was taken on, the rate (Referencia)
	/// and the value calculated (INSS, IRRF and FGTS; proventos and descontos only the value).
	/// </summary>
	[Serializable]
	public class Totalizador
	{
		public Totalizador()
		{
		}

		public Totalizador(TipoAcumulador tipoAcumulador)
		{
			TipoAcumulador = tipoAcumulador;
		}

		/// <summary>A copy of the totalizer.</summary>
		public Totalizador(Totalizador outro)
		{
			TipoAcumulador = outro.TipoAcumulador;
			ValorBase = outro.ValorBase;
			Referencia = outro.Referencia;
			ValorCalculado = outro.ValorCalculado;
			ValorAcumulado = outro.ValorAcumulado;
			Competencia = outro.Competencia;
			IdFuncionario = outro.IdFuncionario;
		}

		/// <summary>The competência of the sheet it is of.</summary>
		public WK.Competencia Competencia { get; set; }

		public uint IdFuncionario { get; set; }

		public TipoAcumulador TipoAcumulador { get; set; }

		public decimal ValorBase { get; set; }

		public decimal Referencia { get; set; }

		public decimal ValorCalculado { get; set; }

		/// <summary>What the items added to the accumulator, before a ceiling or a change of the base.</summary>
		public decimal ValorAcumulado { get; set; }
	}
}
