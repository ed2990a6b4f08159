/*
 * A salary-advance clause whose CloneObject extends the copy ClausulaComIncidencia makes with a
 * new AdiantamentoSalarial holding the same settings, so a copied clause can be edited without
 * changing the original's advance.
 */
using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A salary advance of the agreement.</summary>
	[Serializable]
	public class ClausulaAdiantamentoSalarial : ClausulaComIncidencia
	{
		public AdiantamentoSalarial AdiantamentoSalarial { get; set; } = new AdiantamentoSalarial();

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.ADIANTAMENTO_SALARIAL; }
		}

		protected override object CloneObject()
		{
			ClausulaAdiantamentoSalarial copia = (ClausulaAdiantamentoSalarial)base.CloneObject();
			AdiantamentoSalarial a = AdiantamentoSalarial;
			// Fields are copied one by one; a field added to AdiantamentoSalarial but not listed
			// here keeps its default in the copy.
			copia.AdiantamentoSalarial = new AdiantamentoSalarial { Valor = a.Valor, TipoValor = a.TipoValor, ValorTeto = a.ValorTeto, BaseCalculo = a.BaseCalculo,
				QtdDiasTrabalhados = a.QtdDiasTrabalhados, NaoCalculaMesAdmissao = a.NaoCalculaMesAdmissao, ConsiderarAdicionais = a.ConsiderarAdicionais };
			return copia;
		}
	}
}
