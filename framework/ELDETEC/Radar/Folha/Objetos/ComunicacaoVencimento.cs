using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A notice setting of the company (comunicacoesVencimento.xml): whom the notices go to, which
	/// expiries they report and how many days ahead.
	/// </summary>
	[Serializable]
	public class ComunicacaoVencimento
	{
		public ushort Id { get; set; }

		/// <summary>The responsible person's addresses, separated by ";" or ",".</summary>
		public string Email { get; set; } = string.Empty;

		public TipoVencimento TipoVencimento { get; set; }

		public TipoOpcaoVencimento TipoOpcaoVencimentos { get; set; }

		/// <summary>How many days before an expiry it is reported.</summary>
		public int Dias { get; set; }

		/// <summary>Each employee also gets the notice of his own driving licence.</summary>
		public bool EncaminharVencimentoCNHEmpregado { get; set; }

		/// <summary>The office's name that signs the mails (the company's customization; not stored here).</summary>
		public string RazaoSocialEscritorio { get; set; }
	}
}
