using System.Runtime.Serialization;

namespace ValriNex
{
	/// <summary>
	/// The product part of an invoice line (NFCeItem.ItemProduto). Its members are filled by native
	/// code that no part holds (Module1's CopiarNFCeItemProdutoParaWCF), so none is named here.
	/// </summary>
	[DataContract]
	public class NFCeItemProduto
	{
	}
}
