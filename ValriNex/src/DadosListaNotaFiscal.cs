/*
 * Wraps an array of NotaFiscalConsumidorEletronica so that a whole list travels as one contract
 * object. The array is null until assigned.
 */
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosListaNotaFiscal : ChaveSegurancaMember
	{
		[DataMemberAttribute()]
		public NotaFiscalConsumidorEletronica[] dadosListaNF { get; set; }
	}
}
