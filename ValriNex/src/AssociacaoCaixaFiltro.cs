/*
 * Holds the lookup criteria for register-to-workstation links. Its five members repeat same-named,
 * same-typed members of AssociacaoCaixa, leaving out the date, time, user pointer and write count.
 */
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class AssociacaoCaixaFiltro : ChaveSegurancaMember
	{
		[DataMemberAttribute()]
		public uint PonteiroCaixa { get;set;}
		[DataMemberAttribute()]
		public string GuidAssociacaoEstacao { get;set; }
		[DataMemberAttribute()]
		public string NomeEstacao { get;set; }
		[DataMemberAttribute()]
		public string IP { get; set; }
		[DataMemberAttribute()]
		public string NomeUsuarioWindows { get; set; }
	}
}
