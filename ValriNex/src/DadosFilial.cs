/*
 * Serializable snapshot of one branch's company registration, address, accountant identifiers, tax
 * regime and electronic-invoice settings, with state, municipality, certificate and head-office
 * records referenced by pointer. It holds no logic: callers fill and read the properties, and
 * DataContractSerializer moves them by property name, so the names form the wire contract.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosFilial : ChaveSegurancaMember
	{
		/// <summary>
		/// A value and a percentage are carried as strings, so their decimal format and separator
		/// are left to whoever builds and reads them. Nothing here parses or checks them.
		/// </summary>
		[DataMemberAttribute()]
		public string ValorContribuinteFUNRURAL { get; set; }
		[DataMemberAttribute()]
		public string PercentualReducaoICMS { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroEstado { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroMunicipio { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroCertificado { get; set; }
		[DataMemberAttribute()]
		public UInt64 TamanhoCertificado { get; set; }
		/// <summary>
		/// These two rates are signed Int64, while every pointer in the class is unsigned UInt64,
		/// so a negative value passes through serialization unchanged.
		/// </summary>
		[DataMemberAttribute()]
		public Int64 AliqICMSReceitaBrutaMesAnterior { get; set; }
		[DataMemberAttribute()]
		public Int64 AliqISSReceitaBrutaMesAnterior { get; set; }
		[DataMemberAttribute()]
		public string MesBloqueioIntegracao { get; set; }
		[DataMemberAttribute()]
		public string SenhaCertificado { get; set; }
		[DataMemberAttribute()]
		public string Codigo { get; set; }
		[DataMemberAttribute()]
		public string RazaoSocial { get; set; }
		[DataMemberAttribute()]
		public string NomeFantasia { get; set; }
		[DataMemberAttribute()]
		public string Endereco { get; set; }
		[DataMemberAttribute()]
		public string Bairro { get; set; }
		[DataMemberAttribute()]
		public string ComplementoEndereco { get; set; }
		[DataMemberAttribute()]
		public string DDD { get; set; }
		[DataMemberAttribute()]
		public string Telefone { get; set; }
		[DataMemberAttribute()]
		public string CEP { get; set; }
		[DataMemberAttribute()]
		public string Numero { get; set; }
		[DataMemberAttribute()]
		public string UF { get; set; }
		[DataMemberAttribute()]
		public string CGC { get; set; }
		[DataMemberAttribute()]
		public string InscricaoEstadual { get; set; }
		[DataMemberAttribute()]
		public string InscricaoMunicipal { get; set; }
		[DataMemberAttribute()]
		public string CodigoAtividadeFederal { get; set; }
		[DataMemberAttribute()]
		public char TipoPessoa { get; set; }
		[DataMemberAttribute()]
		public string Identificacao { get; set; }
		[DataMemberAttribute()]
		public string Municipio { get; set; }
		[DataMemberAttribute()]
		public string CNPJContabilista { get; set; }
		[DataMemberAttribute()]
		public string CPFContador { get; set; }
		[DataMemberAttribute()]
		public string CNPJContabilista_estadual { get; set; }
		[DataMemberAttribute()]
		public string CPFContador_estadual { get; set; }
		/// <summary>
		/// Switches in this class are split between Byte (these two and TributacaoNFSe, 0 when
		/// unset) and char (the leiaute, IPI and regime fields, '\0' when unset). Each field's own
		/// encoding must be kept when mapping it to or from other data.
		/// </summary>
		[DataMemberAttribute()]
		public Byte UtilizaNFeWK { get; set; }
		[DataMemberAttribute()]
		public Byte UtilizaCFeSAT { get; set; }
		[DataMemberAttribute()]
		public char LeiauteNFE { get; set; }
		[DataMemberAttribute()]
		public char LeiauteNFCE { get; set; }
		[DataMemberAttribute()]
		public char ContribuinteIPI { get; set; }
		[DataMemberAttribute()]
		public char AgenciaPropaganda { get; set; }
		[DataMemberAttribute()]
		public char Decreto10514_ISS { get; set; }
		[DataMemberAttribute()]
		public char OptanteSimples_UltimoHistorico { get; set; }
		[DataMemberAttribute()]
		public char CodigoRegimeTributario { get; set; }
		[DataMemberAttribute()]
		public Byte TributacaoNFSe { get; set; }
		[DataMemberAttribute()]
		public char FormaTributacaoLucro { get; set; }
		[DataMemberAttribute()]
		public char IncentivadorCultural { get; set; }
		/// <summary>
		/// Pointer to another branch record; an instance holds 0 here when it is never set or the
		/// element is absent.
		/// </summary>
		[DataMemberAttribute()]
		public UInt64 PonteiroMatriz { get; set; }
		[DataMemberAttribute()]
		public string CSC { get; set; }
		[DataMemberAttribute()]
		public string IdToken { get; set; }
	}
}
