/*
 * Serializable system data: a limit date, a notice e-mail template pointer, a customer code and
 * CNPJ, a month string and a terminal count. These are followed by a long run of Byte flags named
 * Possui... for separate modules and a few type and copy settings. Like the other contracts, every
 * member serializes under its property name.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosTiposSistemas : ChaveSegurancaMember
	{
		/// <summary>
		/// DataLimiteMPE and MesLut are strings, so their date and month formats come from the code
		/// that fills them.
		/// </summary>
		[DataMemberAttribute()]
		public string DataLimiteMPE { get; set; }
		[DataMemberAttribute()]
		public UInt64 PonteiroModeloEmailEnvioAviso { get; set; }
		[DataMemberAttribute()]
		public UInt64 CodigoClienteWKBanco { get; set; }
		[DataMemberAttribute()]
		public string MesLut { get; set; }
		/// <summary>
		/// QtdTerminais is unsigned and cannot be negative. An instance holds 0 when the value was
		/// not supplied.
		/// </summary>
		[DataMemberAttribute()]
		public UInt64 QtdTerminais { get; set; }
		[DataMemberAttribute()]
		public string CNPJClienteWKBanco { get; set; }
		/// <summary>
		/// Each Possui flag is an independent Byte with no grouping or bit mask, so adding a module
		/// means adding a property. A flag missing from the serialized data deserializes as 0.
		/// </summary>
		[DataMemberAttribute()]
		public Byte PossuiRadarContabil { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarPatrimonial { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarFiscal { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarFinanceiroPCC { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarPonto { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarOrcamento { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarGerenciador { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarIN68 { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarFinanceiro { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarCompras { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarEstoque { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarConciliacao { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarComercial { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarFolha { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarExecutivo { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarProducao { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarManutencao { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiExportacaoAutomatica { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiNfEletronica { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarGED { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiReceptorNFe { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiNFEletronica_Servico { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiCIAP { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarCustos { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiConectorNFe { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiDMED_Fiscal { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiProducaoStandard { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiNFeWK { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiAjustePisCofins { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiWKECF { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarQualidade { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRadarNFCe { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiTabelasMensais_Fiscal { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiRegrasImportacao_Fiscal { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiAcertos_Fiscal { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiIRPJLalur { get; set; }
		[DataMemberAttribute()]
		public Byte PossuiWEBPedidos { get; set; }
		/// <summary>
		/// ERPLite, TipoERPLite and TipoLut are plain Byte values rather than enums, so this class
		/// does not limit them to any set of codes. Each holds at most 255.
		/// </summary>
		[DataMemberAttribute()]
		public Byte ERPLite { get; set; }
		[DataMemberAttribute()]
		public Byte TipoERPLite { get; set; }
		[DataMemberAttribute()]
		public Byte TipoLut { get; set; }
		[DataMemberAttribute()]
		public Byte CopiaPacoteEscritorio { get; set; }
		[DataMemberAttribute()]
		public Byte RadarMPE { get; set; }

	}
}
