using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A discount of the union (a contribution, a fee): a value or percentage of a base, or the
	/// pay of a number of days worked, in the months chosen.
	/// </summary>
	[Serializable]
	public class ClausulaDesconto : ClausulaComIncidencia
	{
		public TipoDescontoClausula TipoDesconto { get; set; }

		public TipoFormaDesconto TipoFormaDescontoTaxaAssistencial { get; set; }

		public decimal Desconto { get; set; }

		public TipoValor TipoValor { get; set; }

		public decimal DiasTrabalho { get; set; }

		public TipoValorBase BaseCalculo { get; set; }

		public decimal Teto { get; set; }

		public decimal ValorMinimo { get; set; }

		public Mes Meses { get; set; }

		public byte DiaVencimento { get; set; }

		public TipoAdmissaoDesconto TipoAdmissao { get; set; }

		public ushort IdSituacao { get; set; }

		public TipoAdicional Adicionais { get; set; }

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.DESCONTO; }
		}
	}
}
