using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An indemnity paid at a termination of the motive: a value, or a factor of a base (salary,
	/// vacation or termination base), with a minimum and a ceiling.
	/// </summary>
	[Serializable]
	public abstract class ClausulaIndenizacao : ClausulaComIncidencia
	{
		public string CodigoMotivoRescisao { get; set; } = string.Empty;

		public TipoValorBase ValorBase { get; set; } = TipoValorBase.Valor;

		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		public decimal Fator { get; set; }

		public ushort DiasFerias { get; set; }

		public decimal Minimo { get; set; }

		public decimal Teto { get; set; }

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.INDENIZACAO; }
		}
	}
}
