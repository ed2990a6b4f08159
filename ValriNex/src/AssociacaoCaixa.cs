/*
 * Carries, through data-contract serialization, one link between a cash register and a
 * workstation: the register pointer, the user pointer, the station's GUID, name, IP and Windows
 * user, and a write count. Date and time travel as two separate strings, and nothing here fixes or
 * checks their format.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class AssociacaoCaixa : ChaveSegurancaMember
	{
		[DataMemberAttribute()]
		public uint PonteiroCaixa { get;set;}
		[DataMemberAttribute()]
		public string DataAssociacaoCaixa { get;set; }
		[DataMemberAttribute()]
		public string HoraAssociacaoCaixa { get;set; }
		[DataMemberAttribute()]
		public UInt16 PonteiroUsuario { get;set; }
		[DataMemberAttribute()]
		public string GuidAssociacaoEstacao { get;set; }
		[DataMemberAttribute()]
		public string NomeEstacao { get;set; }
		[DataMemberAttribute()]
		public string IP { get;set; }
		[DataMemberAttribute()]
		public string NomeUsuarioWindows { get; set; }
		[DataMemberAttribute()]
		public byte QuantidadeGravacoes { get; set; }
	}
}
