using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The certificate of a non-profit entity (a branch of an organization, union or association).</summary>
	[Serializable]
	public class InformacoesONG
	{
		public TipoResponsavelCertificado ResponsavelCertificado { get; set; }

		public string NumeroCertificado { get; set; } = string.Empty;

		public DateTime DataEmissao { get; set; }

		public DateTime DataVencimento { get; set; }

		public string Protocolo { get; set; } = string.Empty;

		public DateTime DataRenovacao { get; set; }

		public DateTime DataPublicacao { get; set; }

		/// <summary>The page of the official gazette (DOU) that published it.</summary>
		public ulong PaginaDOU { get; set; }
	}
}
