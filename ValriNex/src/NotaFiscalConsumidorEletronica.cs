using System.Runtime.Serialization;

namespace ValriNex
{
	/// <summary>
	/// One consumer electronic invoice (NFC-e) of DadosListaNotaFiscal and of the replicated NFC-e
	/// lists. Its members are filled by native code that no part holds, so none is named here.
	/// </summary>
	[DataContract]
	public class NotaFiscalConsumidorEletronica
	{
	}
}
