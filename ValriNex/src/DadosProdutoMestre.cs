/*
 * Serializable product master settings: a start date for grade codes on fiscal documents, a
 * tax-estimate source text, three titles for extra information fields, a barcode pointer and three
 * Byte switches. The date is a string whose format is set elsewhere, and each switch is 0 when
 * unset.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosProdutoMestre : ChaveSegurancaMember
	{
		[DataMemberAttribute()]
		public string DataInicioCodGradesDocumentosFiscais { get; set; }
		[DataMemberAttribute()]
		public string FonteValorAproximadoTributos { get; set; }
		[DataMemberAttribute()]
		public string TituloInfExtra1 { get; set; }
		[DataMemberAttribute()]
		public string TituloInfExtra2 { get; set; }
		[DataMemberAttribute()]
		public string TituloInfExtra3 { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroCodigoBarras { get; set; }
		[DataMemberAttribute()]
		public Byte UsarCodGradesDocumentosFiscais { get; set; }
		[DataMemberAttribute()]
		public Byte UsaCodigoBarras { get; set; }
		[DataMemberAttribute()]
		public Byte SolicitarGrade { get; set; }

	}
}
