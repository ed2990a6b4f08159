/*
 * Serializable record of one cash register's settings: its number, code and name, pointers to a
 * branch, fiscal document series and fiscal printer, SAT setup, and default operation, nature and
 * classification pointers. Each member is a DataMember with no Name or Order, so
 * DataContractSerializer writes it under its property name in alphabetical order. Renaming a
 * property therefore changes the serialized element.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;

namespace ValriNex
{
	[DataContractAttribute()]
	public class DadosCaixa : ChaveSegurancaMember
    {
        [DataMemberAttribute()]
        public UInt64  Ponteiro{ get;set;}
        [DataMemberAttribute()]
        public UInt64  PonteiroDocumentoNFCe{ get;set;}
        [DataMemberAttribute()]
        public UInt64  PonteiroDocumentoCFeSAT{ get;set;}
        [DataMemberAttribute()]
        public UInt64  PonteiroFilial{ get;set;}
        [DataMemberAttribute()]
        public UInt64  PonteiroECF{ get;set;}
        [DataMemberAttribute()]
        public UInt16  NumeroCaixa{ get;set;}
        [DataMemberAttribute()]
        public string  Codigo{ get;set;}
        [DataMemberAttribute()]
        public string  Nome{ get;set;}
        [DataMemberAttribute()]
        public string  CodigoAtivacaoSAT{ get;set;}
        [DataMemberAttribute()]
        public string  DiretorioEntradaSAT{ get;set;}
        [DataMemberAttribute()]
        public string  DiretorioSaidaSAT{ get;set;}
        [DataMemberAttribute()]
        public Byte  QuantidadeGravacoes{ get;set;}
        [DataMemberAttribute()]
        public Byte  VersaoLeiauteSAT{ get;set;}
        [DataMemberAttribute()]
        public UInt16 TipoDLLSAT{ get;set;}
        /// <summary>
        /// These four switches are char, so they hold '\0' until assigned. A deserialized instance
        /// also keeps '\0' when the element is absent, since DataContractSerializer does not run
        /// constructors.
        /// </summary>
        [DataMemberAttribute()]
        public char Inativo{ get;set;}
        [DataMemberAttribute()]
        public char UtilizaTEF{ get;set;}
        [DataMemberAttribute()]
        public char UtilizaSAT{ get;set;}
        [DataMemberAttribute()]
        public char AbreGaveta{ get;set;}
        /// <summary>
        /// These natureza and operation pointers are UInt16 here but UInt64 in DadosMestreFilial.
        /// Copying from there needs an explicit narrowing cast, and values above 65535 do not fit.
        /// </summary>
        [DataMemberAttribute()]
        public UInt16 PonteiroOperacaoComercial{ get;set;}
        [DataMemberAttribute()]
        public UInt16 PonteiroNaturezaProduto{ get;set;}
        [DataMemberAttribute()]
        public UInt16 PonteiroNaturezaMercadoria{ get;set;}
        [DataMemberAttribute()]
        public UInt16 PonteiroNaturezaSubstTribitaria{ get;set;}
        [DataMemberAttribute()]
        public UInt16 PonteiroNaturezaServico{ get;set;}
        [DataMemberAttribute()]
        public UInt64 PonteiroLocalES{ get;set;}
        [DataMemberAttribute()]
        public UInt64 PonteiroClassificacaoProduto{ get;set;}
        [DataMemberAttribute()]
        public UInt64 PonteiroClassificacaoMercadoria{ get;set;}
        [DataMemberAttribute()]
        public UInt64 PonteiroClassificacaoSubstTributaria{ get;set;}
        [DataMemberAttribute()]
        public UInt64 PonteiroClassificacaoServico{ get;set;}
    }
}
