namespace ELDETEC.Radar.Objetos
{
	/// <summary>A motive of termination of the system's table (motivosRescisao.xml).</summary>
	public class MotivoRescisao
	{
		public string Codigo { get; set; } = string.Empty;

		/// <summary>Codes of the motives that rules name.</summary>
		public static class Motivo
		{
			/// <summary>The dismissal by the employer (without just cause).</summary>
			public const string DispensaJustaCausa = "02";
		}

		public string Descricao { get; set; } = string.Empty;

		/// <summary>The motive may carry an indemnity of a collective agreement.</summary>
		public bool Indenizacao { get; set; }

		/// <summary>What the motive asks of an employee in stability (attribute estabilidade).</summary>
		public TipoPagtoEstabilidade Estabilidade { get; set; }

		/// <summary>The severance rules of the motive (its &lt;verba&gt; elements).</summary>
		public System.Collections.Generic.List<VerbaRescisoria> Verbas { get; set; } = new System.Collections.Generic.List<VerbaRescisoria>();
	}
}
