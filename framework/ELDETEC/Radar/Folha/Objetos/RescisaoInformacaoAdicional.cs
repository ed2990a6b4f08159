using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The additional information of a termination (Informações Adicionais): the TRCT number and
	/// the FGTS security key, the successor company, the death record and the end of the quarantine.
	/// </summary>
	[Serializable]
	public class RescisaoInformacaoAdicional
	{
		public string ChaveIdentificacao { get; set; } = string.Empty;

		public string CodigoSeguranca { get; set; } = string.Empty;

		public string NumeroTRCT { get; set; } = string.Empty;

		public string RegistroObito { get; set; } = string.Empty;

		public bool ComprovouTrabalhoDuranteAviso { get; set; }

		public TipoInscricao TipoInscricao { get; set; }

		public string InscricaoSucessora { get; set; } = string.Empty;

		public DateTime DataQuarentena { get; set; }
	}
}
