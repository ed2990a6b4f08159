/*
 * Declares eight serializable data classes that hold per-item values as plain state and have no
 * behaviour of their own: each getter returns its field and each setter stores what it is given,
 * with no range, format or null check. NFCeItemProdutoDetalhes is the only type that holds others,
 * through one NFItemProdutoLote and one NFItemProdutoVolume reference; the other classes stand
 * alone. Data enters and leaves these objects through the DataContractSerializer, which reads and
 * writes only members marked DataMember and fills them without running constructors. Warning
 * CS1591 about missing XML comments is switched off here and restored after the namespace, so the
 * public members need no doc comments.
 */
#pragma warning disable 1591

namespace ValriNex {
    
    /// <summary>
    /// This type's wire name and namespace come from the CLR name and the ValriNex namespace,
    /// because the attribute sets neither. Renaming or moving the class changes the contract, and
    /// peers on the old name stop deserializing it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DFImpostosProduto {
        
        /// <summary>
        /// Each DataMember sits on the public property, not on this field, so the serializer goes
        /// through the property only; renaming the field is invisible on the wire, while renaming
        /// ContaContabilSPEDSaidas changes the element name that peers expect.
        /// </summary>
        private int contaContabilSPEDSaidasField;
        
        /// <summary>
        /// A signed int, so negative numbers are stored and round-trip unchanged; nothing here
        /// restricts the sign.
        /// </summary>
        private int contaContabilSPEDEntradasField;
        
        /// <summary>
        /// Kept as text rather than a number: the class neither parses nor checks it, so null, an
        /// empty string or a malformed value all pass through as given, and any numeric reading is
        /// left to code outside this type.
        /// </summary>
        private string fatorIncidenciaPISField;
        
        /// <summary>
        /// Independent of the PIS factor: assigning one never updates the other, and both stay null
        /// until set or read from a payload.
        /// </summary>
        private string fatorIncidenciaCOFINSField;
        
        /// <summary>
        /// A uint covers 0 to 4294967295; a payload without this element leaves it at 0, which the
        /// class cannot tell apart from an explicit 0.
        /// </summary>
        private uint ponteiroNaturezaReceitaPisCofinsField;
        
        /// <summary>
        /// Stored as a number, so a code's leading zeros are not kept: assigning 01 stores 1, and 1
        /// is what serializes and reads back.
        /// </summary>
        private ushort cSTPISField;
        
        /// <summary>
        /// Same numeric handling as CSTPIS, including the loss of leading zeros; the two codes are
        /// kept apart and nothing checks that they agree.
        /// </summary>
        private ushort cSTCOFINSField;
        
        /// <summary>
        /// Defaults to false, and since the DataMember does not set IsRequired, an incoming payload
        /// that omits the element leaves it false instead of failing.
        /// </summary>
        private bool aplicarSubsTributariaPISCOFINSField;
        
        /// <summary>
        /// A byte holds 0 to 255; an unchecked cast from a larger int wraps, so (byte)300 stores
        /// 44, since 300 minus 256 is 44.
        /// </summary>
        private byte tipoBaseCalculoCreditoPisCofinsField;
        
        /// <summary>
        /// Flag kept next to the FatorIncidenciaPIS text but not bound to it; the class does not
        /// change how that text is stored or read when the flag flips.
        /// </summary>
        private bool fatorIncidenciaPISValorPercentualField;
        
        private bool fatorIncidenciaCOFINSValorPercentualField;
        
        /// <summary>
        /// A whole-number ushort, so it cannot hold a fraction such as 12.5 directly; any scaling
        /// between a percentage and this integer happens outside the class.
        /// </summary>
        private ushort percReducaoBC_COFINSField;
        
        private ushort percReducaoBC_PISField;
        
        /// <summary>
        /// Text, like the other Pauta and Valor members, so a decimal value keeps whatever digits
        /// and separator the setter was given.
        /// </summary>
        private string bCICMSPautaField;
        
        private string bCICMSSTPautaField;
        
        /// <summary>
        /// Unlike the ushort reduction percentages around it, this one is a string, so it can carry
        /// decimals but gets no numeric check of any kind.
        /// </summary>
        private string percentualRedBCICMSOperInternaField;
        
        /// <summary>
        /// Ranges 0 to 65535. Reading a payload whose value lies outside that range, such as 70000,
        /// fails deserialization rather than wrapping, while a cast in code such as (ushort)70000
        /// silently stores 4464.
        /// </summary>
        private ushort aliquotaICMSField;
        
        /// <summary>
        /// The Deson rates are separate fields from AliquotaICMS and AliquotaFCP; nothing copies or
        /// compares them.
        /// </summary>
        private ushort aliquotaICMSDesonField;
        
        private ushort aliquotaFCPDesonField;
        
        /// <summary>
        /// Stored as text beside the PercBCICMSAcrescimo flag; the class keeps both as given and
        /// does not apply the flag to this value.
        /// </summary>
        private string percRedAcrBCICMSField;
        
        /// <summary>
        /// Despite the Ponteiro prefix this is a plain ushort, not an object reference; 0 is both
        /// the default and an ordinary value, so an unset pointer cannot be told from zero.
        /// </summary>
        private ushort ponteiroMensagemICMSField;
        
        private ushort ponteiroMensagemICMSSTSimplesField;
        
        /// <summary>
        /// The ST rate and its two base-adjustment percentages are independent ushorts; nothing
        /// stops an increase and a reduction from both being nonzero at once.
        /// </summary>
        private ushort aliquotaICMS_STField;
        
        private ushort percAcrescimoBC_ICMS_STField;
        
        private ushort percReducaoBC_ICMS_STField;
        
        /// <summary>
        /// Not checked against the ICMS rates: TemICMS false with a nonzero AliquotaICMS is a valid
        /// state for this class, so any consistency rule has to live in the code that fills it.
        /// </summary>
        private bool temICMSField;
        
        private bool percBCICMSAcrescimoField;
        
        /// <summary>
        /// SUFRAMA flags exist separately for ICMS here and for IPI further on; setting one leaves
        /// the other untouched.
        /// </summary>
        private bool produtoBeneficiadoPeloSuframaICMSField;
        
        /// <summary>
        /// A byte pointer kept alongside the CodigoSituacaoTributariaICMS text; the two are stored
        /// independently and neither is derived from the other.
        /// </summary>
        private byte ponteiroSituacaoTributariaICMSField;
        
        /// <summary>
        /// Being a string, this code keeps leading zeros as given, unlike the numeric CSTPIS and
        /// CSTCOFINS, and may also be null.
        /// </summary>
        private string codigoSituacaoTributariaICMSField;
        
        private ushort percentualPartilhaICMSUFDestinoField;
        
        private ushort aliquotaFCPSTField;
        
        private ushort aliquotaFCPField;
        
        private ushort aliquotaInternaICMSUFDestinoField;
        
        private ushort aliquotaICMSInterestadualField;
        
        private ushort aliquotaDiferenciadaBCICMSImportacaoField;
        
        /// <summary>
        /// A uint, so leading zeros disappear: a code written 0123456 in C# is the decimal 123456
        /// and serializes as 123456, one digit shorter.
        /// </summary>
        private uint codigoCESTField;
        
        /// <summary>
        /// A byte, so only 0 to 255 fit; the value is not tied to CodigoSituacaoTributariaICMS.
        /// </summary>
        private byte codigoCSTTabelaCField;
        
        private uint codigoAjusteEFDField;
        
        /// <summary>
        /// A rate held in a uint rather than the ushort used for the other ICMS rates, so it can
        /// exceed 65535.
        /// </summary>
        private uint aliqICMSReceitaBrutaMesAnteriorField;
        
        /// <summary>
        /// Text, so the IPI amount is not computed from AliquotaIPI or PercReducaoBCIPI; the class
        /// keeps whatever value was set.
        /// </summary>
        private string valorIPIField;
        
        private ushort aliquotaIPIField;
        
        private ushort percReducaoBCIPIField;
        
        private ushort ponteiroMensagemIPIField;
        
        /// <summary>
        /// String code, unlike the numeric CodigoEnquadramentoLegalIPI, so it keeps any leading
        /// zeros and may be null.
        /// </summary>
        private string codigoTributacaoIPIField;
        
        /// <summary>
        /// The IPI flags that follow are independent bools; the class accepts any combination, such
        /// as TemIPI false with SuspensaoOuAliquotaZeroIPI true.
        /// </summary>
        private bool temIPIField;
        
        private bool imunidadeIsencaoNaoTributadaIPIField;
        
        private bool suspensaoOuAliquotaZeroIPIField;
        
        private bool produtoBeneficiadoPeloSuframaIPIField;
        
        /// <summary>
        /// Only a stored flag; the class does not switch ValorIPI or AliquotaIPI on or off when it
        /// changes.
        /// </summary>
        private bool baseCalculoIPIPorValorField;
        
        private ushort codigoEnquadramentoLegalIPIField;
        
        /// <summary>
        /// Each total is text paired with an EmValor flag; the pair is not linked, so changing the
        /// flag does not reinterpret or convert the stored text.
        /// </summary>
        private string totalAproximadoTributosV8Field;
        
        private bool totalAproximadoTributosEmValorField;
        
        /// <summary>
        /// Federal and state totals follow the same text-plus-flag shape and are not summed into
        /// TotalAproximadoTributosV8 by this class.
        /// </summary>
        private string totalAproximadoTributosFederaisV8Field;
        
        private bool totalAproximadoTributosFederaisEmValorField;
        
        private string totalAproximadoTributosEstaduaisV8Field;
        
        private bool totalAproximadoTributosEstaduaisEmValorField;
        
        /// <summary>
        /// FUNDERSUL and FUNDEMS each have a pointer, a percentage, a text value and a char flag;
        /// the two sets mirror each other but are never copied across.
        /// </summary>
        private ushort ponteiroIndiceFUNDERSULField;
        
        private ushort percentualFUNDERSULField;
        
        private ushort ponteiroIndiceFUNDEMSField;
        
        private ushort percentualFUNDEMSField;
        
        private string valorIndiceFUNDERSULField;
        
        private string valorIndiceFUNDEMSField;
        
        /// <summary>
        /// A char defaults to '\0' when unset or absent from the payload, which is not any
        /// printable letter, and it holds one UTF-16 unit, so a two-character code cannot fit.
        /// </summary>
        private char tributadoFUNDERSULField;
        
        private char tributadoFUNDEMSField;
        
        /// <summary>
        /// One flag covers both FUNDERSUL and FUNDEMS; the class stores it but does not scale
        /// either ValorIndice value by it.
        /// </summary>
        private bool fUNDERSULFUNDEMSCalculadoPor1000UnField;
        
        private ushort ponteiroNaturezaOperacaoField;
        
        private ushort ponteiroMensagemOperacaoComercialField;
        
        /// <summary>
        /// DFImpostosServico declares a FiltroLeitura of the same type, but each class keeps its
        /// own; nothing keeps the two in step.
        /// </summary>
        private uint filtroLeituraField;
        
        /// <summary>
        /// No Name is given, so the element is called ContaContabilSPEDSaidas; members without
        /// Order go out in ordinal name order, so ContaContabilSPEDEntradas is written before this
        /// one even though it is declared after, since 'E' sorts before 'S'.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContaContabilSPEDSaidas {
            get {
                return this.contaContabilSPEDSaidasField;
            }
            set {
                this.contaContabilSPEDSaidasField = value;
            }
        }
        
        /// <summary>
        /// The getter and setter only pass the value through; no range check, event or side effect
        /// runs on either.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContaContabilSPEDEntradas {
            get {
                return this.contaContabilSPEDEntradasField;
            }
            set {
                this.contaContabilSPEDEntradasField = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue stays at its default of true, so a null string is still written, as an
        /// element marked nil, and reads back as null rather than as an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatorIncidenciaPIS {
            get {
                return this.fatorIncidenciaPISField;
            }
            set {
                this.fatorIncidenciaPISField = value;
            }
        }
        
        /// <summary>
        /// An empty string and null are different values here and serialize differently: the empty
        /// string as an empty element, null as an element marked nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatorIncidenciaCOFINS {
            get {
                return this.fatorIncidenciaCOFINSField;
            }
            set {
                this.fatorIncidenciaCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PonteiroNaturezaReceitaPisCofins {
            get {
                return this.ponteiroNaturezaReceitaPisCofinsField;
            }
            set {
                this.ponteiroNaturezaReceitaPisCofinsField = value;
            }
        }
        
        /// <summary>
        /// On the wire CSTCOFINS comes before CSTPIS, since 'C' sorts before 'P', and both come
        /// before CodigoCEST, because uppercase 'S' (83) sorts before lowercase 'o' (111).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CSTPIS {
            get {
                return this.cSTPISField;
            }
            set {
                this.cSTPISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CSTCOFINS {
            get {
                return this.cSTCOFINSField;
            }
            set {
                this.cSTCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AplicarSubsTributariaPISCOFINS {
            get {
                return this.aplicarSubsTributariaPISCOFINSField;
            }
            set {
                this.aplicarSubsTributariaPISCOFINSField = value;
            }
        }
        
        /// <summary>
        /// Deserializing a value above 255, such as 300, fails rather than wrapping, because the
        /// serializer reads the element as a byte.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte TipoBaseCalculoCreditoPisCofins {
            get {
                return this.tipoBaseCalculoCreditoPisCofinsField;
            }
            set {
                this.tipoBaseCalculoCreditoPisCofinsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FatorIncidenciaPISValorPercentual {
            get {
                return this.fatorIncidenciaPISValorPercentualField;
            }
            set {
                this.fatorIncidenciaPISValorPercentualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FatorIncidenciaCOFINSValorPercentual {
            get {
                return this.fatorIncidenciaCOFINSValorPercentualField;
            }
            set {
                this.fatorIncidenciaCOFINSValorPercentualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercReducaoBC_COFINS {
            get {
                return this.percReducaoBC_COFINSField;
            }
            set {
                this.percReducaoBC_COFINSField = value;
            }
        }
        
        /// <summary>
        /// Written after PercReducaoBC_COFINS on the wire, since the names first differ at 'C'
        /// against 'P', which here matches the order the two properties are declared in.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercReducaoBC_PIS {
            get {
                return this.percReducaoBC_PISField;
            }
            set {
                this.percReducaoBC_PISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BCICMSPauta {
            get {
                return this.bCICMSPautaField;
            }
            set {
                this.bCICMSPautaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BCICMSSTPauta {
            get {
                return this.bCICMSSTPautaField;
            }
            set {
                this.bCICMSSTPautaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PercentualRedBCICMSOperInterna {
            get {
                return this.percentualRedBCICMSOperInternaField;
            }
            set {
                this.percentualRedBCICMSOperInternaField = value;
            }
        }
        
        /// <summary>
        /// Returns exactly what was stored; any percentage scaling expected of this integer is a
        /// convention of its users, not something the property converts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaICMS {
            get {
                return this.aliquotaICMSField;
            }
            set {
                this.aliquotaICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaICMSDeson {
            get {
                return this.aliquotaICMSDesonField;
            }
            set {
                this.aliquotaICMSDesonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaFCPDeson {
            get {
                return this.aliquotaFCPDesonField;
            }
            set {
                this.aliquotaFCPDesonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PercRedAcrBCICMS {
            get {
                return this.percRedAcrBCICMSField;
            }
            set {
                this.percRedAcrBCICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroMensagemICMS {
            get {
                return this.ponteiroMensagemICMSField;
            }
            set {
                this.ponteiroMensagemICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroMensagemICMSSTSimples {
            get {
                return this.ponteiroMensagemICMSSTSimplesField;
            }
            set {
                this.ponteiroMensagemICMSSTSimplesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaICMS_ST {
            get {
                return this.aliquotaICMS_STField;
            }
            set {
                this.aliquotaICMS_STField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercAcrescimoBC_ICMS_ST {
            get {
                return this.percAcrescimoBC_ICMS_STField;
            }
            set {
                this.percAcrescimoBC_ICMS_STField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercReducaoBC_ICMS_ST {
            get {
                return this.percReducaoBC_ICMS_STField;
            }
            set {
                this.percReducaoBC_ICMS_STField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TemICMS {
            get {
                return this.temICMSField;
            }
            set {
                this.temICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PercBCICMSAcrescimo {
            get {
                return this.percBCICMSAcrescimoField;
            }
            set {
                this.percBCICMSAcrescimoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProdutoBeneficiadoPeloSuframaICMS {
            get {
                return this.produtoBeneficiadoPeloSuframaICMSField;
            }
            set {
                this.produtoBeneficiadoPeloSuframaICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte PonteiroSituacaoTributariaICMS {
            get {
                return this.ponteiroSituacaoTributariaICMSField;
            }
            set {
                this.ponteiroSituacaoTributariaICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoSituacaoTributariaICMS {
            get {
                return this.codigoSituacaoTributariaICMSField;
            }
            set {
                this.codigoSituacaoTributariaICMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercentualPartilhaICMSUFDestino {
            get {
                return this.percentualPartilhaICMSUFDestinoField;
            }
            set {
                this.percentualPartilhaICMSUFDestinoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaFCPST {
            get {
                return this.aliquotaFCPSTField;
            }
            set {
                this.aliquotaFCPSTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaFCP {
            get {
                return this.aliquotaFCPField;
            }
            set {
                this.aliquotaFCPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaInternaICMSUFDestino {
            get {
                return this.aliquotaInternaICMSUFDestinoField;
            }
            set {
                this.aliquotaInternaICMSUFDestinoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaICMSInterestadual {
            get {
                return this.aliquotaICMSInterestadualField;
            }
            set {
                this.aliquotaICMSInterestadualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaDiferenciadaBCICMSImportacao {
            get {
                return this.aliquotaDiferenciadaBCICMSImportacaoField;
            }
            set {
                this.aliquotaDiferenciadaBCICMSImportacaoField = value;
            }
        }
        
        /// <summary>
        /// A peer that sends this value with a leading zero still fills it, since the serializer
        /// parses the text as an integer, and the zero is gone when it is written back.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint CodigoCEST {
            get {
                return this.codigoCESTField;
            }
            set {
                this.codigoCESTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte CodigoCSTTabelaC {
            get {
                return this.codigoCSTTabelaCField;
            }
            set {
                this.codigoCSTTabelaCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint CodigoAjusteEFD {
            get {
                return this.codigoAjusteEFDField;
            }
            set {
                this.codigoAjusteEFDField = value;
            }
        }
        
        /// <summary>
        /// Sorts ahead of AliquotaDiferenciadaBCICMSImportacao and every other Aliquota member on
        /// the wire: the names first differ at the fifth character, where 'I' (73) precedes 'u'
        /// (117).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint AliqICMSReceitaBrutaMesAnterior {
            get {
                return this.aliqICMSReceitaBrutaMesAnteriorField;
            }
            set {
                this.aliqICMSReceitaBrutaMesAnteriorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorIPI {
            get {
                return this.valorIPIField;
            }
            set {
                this.valorIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaIPI {
            get {
                return this.aliquotaIPIField;
            }
            set {
                this.aliquotaIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercReducaoBCIPI {
            get {
                return this.percReducaoBCIPIField;
            }
            set {
                this.percReducaoBCIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroMensagemIPI {
            get {
                return this.ponteiroMensagemIPIField;
            }
            set {
                this.ponteiroMensagemIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoTributacaoIPI {
            get {
                return this.codigoTributacaoIPIField;
            }
            set {
                this.codigoTributacaoIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TemIPI {
            get {
                return this.temIPIField;
            }
            set {
                this.temIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ImunidadeIsencaoNaoTributadaIPI {
            get {
                return this.imunidadeIsencaoNaoTributadaIPIField;
            }
            set {
                this.imunidadeIsencaoNaoTributadaIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SuspensaoOuAliquotaZeroIPI {
            get {
                return this.suspensaoOuAliquotaZeroIPIField;
            }
            set {
                this.suspensaoOuAliquotaZeroIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProdutoBeneficiadoPeloSuframaIPI {
            get {
                return this.produtoBeneficiadoPeloSuframaIPIField;
            }
            set {
                this.produtoBeneficiadoPeloSuframaIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BaseCalculoIPIPorValor {
            get {
                return this.baseCalculoIPIPorValorField;
            }
            set {
                this.baseCalculoIPIPorValorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CodigoEnquadramentoLegalIPI {
            get {
                return this.codigoEnquadramentoLegalIPIField;
            }
            set {
                this.codigoEnquadramentoLegalIPIField = value;
            }
        }
        
        /// <summary>
        /// The V8 in the name is part of the element name; renaming the property to drop it changes
        /// the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAproximadoTributosV8 {
            get {
                return this.totalAproximadoTributosV8Field;
            }
            set {
                this.totalAproximadoTributosV8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TotalAproximadoTributosEmValor {
            get {
                return this.totalAproximadoTributosEmValorField;
            }
            set {
                this.totalAproximadoTributosEmValorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAproximadoTributosFederaisV8 {
            get {
                return this.totalAproximadoTributosFederaisV8Field;
            }
            set {
                this.totalAproximadoTributosFederaisV8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TotalAproximadoTributosFederaisEmValor {
            get {
                return this.totalAproximadoTributosFederaisEmValorField;
            }
            set {
                this.totalAproximadoTributosFederaisEmValorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAproximadoTributosEstaduaisV8 {
            get {
                return this.totalAproximadoTributosEstaduaisV8Field;
            }
            set {
                this.totalAproximadoTributosEstaduaisV8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TotalAproximadoTributosEstaduaisEmValor {
            get {
                return this.totalAproximadoTributosEstaduaisEmValorField;
            }
            set {
                this.totalAproximadoTributosEstaduaisEmValorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroIndiceFUNDERSUL {
            get {
                return this.ponteiroIndiceFUNDERSULField;
            }
            set {
                this.ponteiroIndiceFUNDERSULField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercentualFUNDERSUL {
            get {
                return this.percentualFUNDERSULField;
            }
            set {
                this.percentualFUNDERSULField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroIndiceFUNDEMS {
            get {
                return this.ponteiroIndiceFUNDEMSField;
            }
            set {
                this.ponteiroIndiceFUNDEMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercentualFUNDEMS {
            get {
                return this.percentualFUNDEMSField;
            }
            set {
                this.percentualFUNDEMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorIndiceFUNDERSUL {
            get {
                return this.valorIndiceFUNDERSULField;
            }
            set {
                this.valorIndiceFUNDERSULField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorIndiceFUNDEMS {
            get {
                return this.valorIndiceFUNDEMSField;
            }
            set {
                this.valorIndiceFUNDEMSField = value;
            }
        }
        
        /// <summary>
        /// The DataContractSerializer writes a char as its numeric character code, not as a
        /// one-letter string, so a flag holding 'S' goes out as 83.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char TributadoFUNDERSUL {
            get {
                return this.tributadoFUNDERSULField;
            }
            set {
                this.tributadoFUNDERSULField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char TributadoFUNDEMS {
            get {
                return this.tributadoFUNDEMSField;
            }
            set {
                this.tributadoFUNDEMSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FUNDERSULFUNDEMSCalculadoPor1000Un {
            get {
                return this.fUNDERSULFUNDEMSCalculadoPor1000UnField;
            }
            set {
                this.fUNDERSULFUNDEMSCalculadoPor1000UnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroNaturezaOperacao {
            get {
                return this.ponteiroNaturezaOperacaoField;
            }
            set {
                this.ponteiroNaturezaOperacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroMensagemOperacaoComercial {
            get {
                return this.ponteiroMensagemOperacaoComercialField;
            }
            set {
                this.ponteiroMensagemOperacaoComercialField = value;
            }
        }
        
        /// <summary>
        /// As a uint it holds 0 to 4294967295; the class gives no meaning to individual values or
        /// bits and applies none when reading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint FiltroLeitura {
            get {
                return this.filtroLeituraField;
            }
            set {
                this.filtroLeituraField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds per-item values in the same passive style as DFImpostosProduto and shares several
    /// member names with it, such as CSTPIS, FatorIncidenciaPIS and FiltroLeitura, yet the two
    /// types have no common base and nothing here copies one into the other. Its contract name is
    /// DFImpostosServico, so a payload written for one type cannot be read as the other. It has no
    /// ICMS or IPI members, and its totals end with a municipal pair instead of a state pair.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DFImpostosServico {
        
        /// <summary>
        /// A uint rate, wider than the ushort rates used for IRRF, INSS and the withheld PIS,
        /// COFINS and CSLL, so values above 65535 fit here but not there.
        /// </summary>
        private uint aliquotaISSField;
        
        private uint aliquotaISSRetidoField;
        
        /// <summary>
        /// Pointer-style ushorts: 0 is their default and cannot be told apart from a deliberate 0.
        /// </summary>
        private ushort ponteiroMensagemISSField;
        
        private ushort ponteiroTipoRecolhimentoField;
        
        private ushort percentualReducaoBCISSField;
        
        private ushort codigoTributacaoISSField;
        
        /// <summary>
        /// Text, so a code keeps its digits, punctuation and leading zeros exactly as set; no
        /// format is checked.
        /// </summary>
        private string codigoCNAEField;
        
        /// <summary>
        /// A byte rather than a bool, so it can hold any of 256 values; the class gives none of
        /// them a meaning, and 0 is what an omitted element leaves.
        /// </summary>
        private byte iSSRetidoNaFonteField;
        
        /// <summary>
        /// Also a byte, holding 0 to 255; (byte)256 wraps to 0, so a wrapped value is
        /// indistinguishable from the default.
        /// </summary>
        private byte relacionarNFsOrigemField;
        
        private ushort aliquotaIRRFField;
        
        /// <summary>
        /// Signed int, like the other CodigoReceita members, so negative values are stored and
        /// serialized as given.
        /// </summary>
        private int codigoReceitaIRRFField;
        
        /// <summary>
        /// Paired with the DeducaoBCINSSEmPercentual flag but not linked to it; the class never
        /// converts this text when the flag changes.
        /// </summary>
        private string deducaoBCINSSField;
        
        private ushort aliquotaINSSField;
        
        private bool deducaoBCINSSEmPercentualField;
        
        /// <summary>
        /// The three withheld rates are independent ushorts with no total kept; each stays 0 until
        /// set.
        /// </summary>
        private ushort aliquotaPISRetidoField;
        
        private ushort aliquotaCOFINSRetidoField;
        
        private ushort aliquotaCSLLRetidoField;
        
        private int codigoReceitaPISField;
        
        private int codigoReceitaCOFINSField;
        
        private int codigoReceitaCSLLField;
        
        /// <summary>
        /// Separate flags for PIS and COFINS; the class allows them to differ.
        /// </summary>
        private bool pISNaoCumulativoField;
        
        private bool cOFINSNaoCumulativoField;
        
        private string fatorIncidenciaPISField;
        
        private string fatorIncidenciaCOFINSField;
        
        /// <summary>
        /// Spelled PonteiroNaturezaReceitaPIS_COFINS, while DFImpostosProduto uses
        /// PonteiroNaturezaReceitaPisCofins; element names are case-sensitive and must match
        /// exactly, so data written under one name does not fill the other.
        /// </summary>
        private uint ponteiroNaturezaReceitaPIS_COFINSField;
        
        /// <summary>
        /// A single int here, whereas DFImpostosProduto splits its SPED accounts into separate
        /// entrada and saida ints.
        /// </summary>
        private int contaContabilSPED_PISCOFINSField;
        
        /// <summary>
        /// The element name is DalteRelrencialSPED_PISCOFINS exactly as spelled on the property;
        /// respelling the property would change the element and break peers that use the current
        /// spelling.
        /// </summary>
        private int dalteRelrencialSPED_PISCOFINSField;
        
        private ushort cSTPISField;
        
        private ushort cSTCOFINSField;
        
        private bool aplicarSubsTributariaPISCOFINSField;
        
        private bool fatorIncidenciaPISValorPercentualField;
        
        private bool fatorIncidenciaCOFINSValorPercentualField;
        
        private string totalAproximadoTributosV8Field;
        
        private bool totalAproximadoTributosEmValorField;
        
        private string totalAproximadoTributosFederaisV8Field;
        
        private bool totalAproximadoTributosFederaisEmValorField;
        
        /// <summary>
        /// The municipal total takes the place of the state total found in DFImpostosProduto; the
        /// class keeps the text and its EmValor flag apart, as the product class does.
        /// </summary>
        private string totalAproximadoTributosMunicipaisV8Field;
        
        private bool totalAproximadoTributosMunicipaisEmValorField;
        
        private uint filtroLeituraField;
        
        /// <summary>
        /// Ordinal sorting puts this element after AliquotaINSS and AliquotaIRRF and directly
        /// before AliquotaISSRetido, since a name that is a prefix of another sorts first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint AliquotaISS {
            get {
                return this.aliquotaISSField;
            }
            set {
                this.aliquotaISSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint AliquotaISSRetido {
            get {
                return this.aliquotaISSRetidoField;
            }
            set {
                this.aliquotaISSRetidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroMensagemISS {
            get {
                return this.ponteiroMensagemISSField;
            }
            set {
                this.ponteiroMensagemISSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroTipoRecolhimento {
            get {
                return this.ponteiroTipoRecolhimentoField;
            }
            set {
                this.ponteiroTipoRecolhimentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercentualReducaoBCISS {
            get {
                return this.percentualReducaoBCISSField;
            }
            set {
                this.percentualReducaoBCISSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CodigoTributacaoISS {
            get {
                return this.codigoTributacaoISSField;
            }
            set {
                this.codigoTributacaoISSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoCNAE {
            get {
                return this.codigoCNAEField;
            }
            set {
                this.codigoCNAEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ISSRetidoNaFonte {
            get {
                return this.iSSRetidoNaFonteField;
            }
            set {
                this.iSSRetidoNaFonteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte RelacionarNFsOrigem {
            get {
                return this.relacionarNFsOrigemField;
            }
            set {
                this.relacionarNFsOrigemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaIRRF {
            get {
                return this.aliquotaIRRFField;
            }
            set {
                this.aliquotaIRRFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoReceitaIRRF {
            get {
                return this.codigoReceitaIRRFField;
            }
            set {
                this.codigoReceitaIRRFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeducaoBCINSS {
            get {
                return this.deducaoBCINSSField;
            }
            set {
                this.deducaoBCINSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaINSS {
            get {
                return this.aliquotaINSSField;
            }
            set {
                this.aliquotaINSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeducaoBCINSSEmPercentual {
            get {
                return this.deducaoBCINSSEmPercentualField;
            }
            set {
                this.deducaoBCINSSEmPercentualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaPISRetido {
            get {
                return this.aliquotaPISRetidoField;
            }
            set {
                this.aliquotaPISRetidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaCOFINSRetido {
            get {
                return this.aliquotaCOFINSRetidoField;
            }
            set {
                this.aliquotaCOFINSRetidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort AliquotaCSLLRetido {
            get {
                return this.aliquotaCSLLRetidoField;
            }
            set {
                this.aliquotaCSLLRetidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoReceitaPIS {
            get {
                return this.codigoReceitaPISField;
            }
            set {
                this.codigoReceitaPISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoReceitaCOFINS {
            get {
                return this.codigoReceitaCOFINSField;
            }
            set {
                this.codigoReceitaCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoReceitaCSLL {
            get {
                return this.codigoReceitaCSLLField;
            }
            set {
                this.codigoReceitaCSLLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PISNaoCumulativo {
            get {
                return this.pISNaoCumulativoField;
            }
            set {
                this.pISNaoCumulativoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool COFINSNaoCumulativo {
            get {
                return this.cOFINSNaoCumulativoField;
            }
            set {
                this.cOFINSNaoCumulativoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatorIncidenciaPIS {
            get {
                return this.fatorIncidenciaPISField;
            }
            set {
                this.fatorIncidenciaPISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatorIncidenciaCOFINS {
            get {
                return this.fatorIncidenciaCOFINSField;
            }
            set {
                this.fatorIncidenciaCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PonteiroNaturezaReceitaPIS_COFINS {
            get {
                return this.ponteiroNaturezaReceitaPIS_COFINSField;
            }
            set {
                this.ponteiroNaturezaReceitaPIS_COFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ContaContabilSPED_PISCOFINS {
            get {
                return this.contaContabilSPED_PISCOFINSField;
            }
            set {
                this.contaContabilSPED_PISCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DalteRelrencialSPED_PISCOFINS {
            get {
                return this.dalteRelrencialSPED_PISCOFINSField;
            }
            set {
                this.dalteRelrencialSPED_PISCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CSTPIS {
            get {
                return this.cSTPISField;
            }
            set {
                this.cSTPISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CSTCOFINS {
            get {
                return this.cSTCOFINSField;
            }
            set {
                this.cSTCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AplicarSubsTributariaPISCOFINS {
            get {
                return this.aplicarSubsTributariaPISCOFINSField;
            }
            set {
                this.aplicarSubsTributariaPISCOFINSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FatorIncidenciaPISValorPercentual {
            get {
                return this.fatorIncidenciaPISValorPercentualField;
            }
            set {
                this.fatorIncidenciaPISValorPercentualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FatorIncidenciaCOFINSValorPercentual {
            get {
                return this.fatorIncidenciaCOFINSValorPercentualField;
            }
            set {
                this.fatorIncidenciaCOFINSValorPercentualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAproximadoTributosV8 {
            get {
                return this.totalAproximadoTributosV8Field;
            }
            set {
                this.totalAproximadoTributosV8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TotalAproximadoTributosEmValor {
            get {
                return this.totalAproximadoTributosEmValorField;
            }
            set {
                this.totalAproximadoTributosEmValorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAproximadoTributosFederaisV8 {
            get {
                return this.totalAproximadoTributosFederaisV8Field;
            }
            set {
                this.totalAproximadoTributosFederaisV8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TotalAproximadoTributosFederaisEmValor {
            get {
                return this.totalAproximadoTributosFederaisEmValorField;
            }
            set {
                this.totalAproximadoTributosFederaisEmValorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAproximadoTributosMunicipaisV8 {
            get {
                return this.totalAproximadoTributosMunicipaisV8Field;
            }
            set {
                this.totalAproximadoTributosMunicipaisV8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TotalAproximadoTributosMunicipaisEmValor {
            get {
                return this.totalAproximadoTributosMunicipaisEmValorField;
            }
            set {
                this.totalAproximadoTributosMunicipaisEmValorField = value;
            }
        }
        
        /// <summary>
        /// Declared last, but on the wire it falls directly after FatorIncidenciaPISValorPercentual
        /// and before ISSRetidoNaFonte, since 'a' sorts before 'i' and 'F' before 'I'.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint FiltroLeitura {
            get {
                return this.filtroLeituraField;
            }
            set {
                this.filtroLeituraField = value;
            }
        }
    }
    
    /// <summary>
    /// Keeps a base, a tax amount, a factor, a reduction, a code and nineteen single-character
    /// switches; nothing in the class computes a value from the others, so keeping BaseCalculo and
    /// ValorImposto consistent with the switches falls to the code that fills them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PisCofinsItem {
        
        /// <summary>
        /// Base and tax amount are both text and are not recomputed here: changing a Somar or
        /// Subtrair switch leaves BaseCalculo and ValorImposto as they were.
        /// </summary>
        private string baseCalculoField;
        
        private string valorImpostoField;
        
        /// <summary>
        /// Text factor, with FatorIncidenciaValorPercentual as a separate char switch; the class
        /// does not interpret one through the other.
        /// </summary>
        private string fatorIncidenciaField;
        
        /// <summary>
        /// Whole-number ushort percentage; an item read without this element holds 0 rather than
        /// raising an error.
        /// </summary>
        private ushort percentualReducaoBCField;
        
        /// <summary>
        /// Numeric like CSTPIS in the tax classes, so leading zeros are dropped: 06 is stored as 6.
        /// </summary>
        private ushort cSTField;
        
        /// <summary>
        /// Char switches hold one UTF-16 unit each and start at '\0'; this class assigns no meaning
        /// to any particular letter.
        /// </summary>
        private char tributadaField;
        
        /// <summary>
        /// The Somar switches that follow and the Subtrair switches after them are all independent
        /// chars; the class never combines them or applies them to BaseCalculo.
        /// </summary>
        private char somarValorVendaProdutoField;
        
        private char somarAcrescimoFinanceiroField;
        
        private char somarFreteField;
        
        private char somarSeguroField;
        
        private char somarDespesasAcessoriasField;
        
        private char somarIPIField;
        
        private char somarICMSSTField;
        
        private char somarDespesasAduaneirasField;
        
        private char somarImpostoImportacaoField;
        
        private char somarIOFField;
        
        /// <summary>
        /// Subtrair switches share the Somar shape: one char each, '\0' when absent, and written as
        /// a numeric character code by the DataContractSerializer.
        /// </summary>
        private char subtrairDescontoIncondicionalField;
        
        private char subtrairICMSDispensadoField;
        
        private char subtrairICMSSUFRAMAField;
        
        private char subtrairICMS_ISSProprioField;
        
        private char subtrairICMSSobreIPIField;
        
        private char subtrairFCPField;
        
        /// <summary>
        /// Stored like the other switches; setting it does not lock ValorImposto or BaseCalculo
        /// against later changes.
        /// </summary>
        private char valorInformadoEmTelaField;
        
        /// <summary>
        /// A char here, while DFImpostosProduto and DFImpostosServico hold the matching incidence
        /// flags as bool, so copying between the types needs an explicit mapping between a letter
        /// and true or false.
        /// </summary>
        private char fatorIncidenciaValorPercentualField;
        
        /// <summary>
        /// Returns the stored text unchanged; the getter never derives a base from the Somar and
        /// Subtrair switches below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BaseCalculo {
            get {
                return this.baseCalculoField;
            }
            set {
                this.baseCalculoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorImposto {
            get {
                return this.valorImpostoField;
            }
            set {
                this.valorImpostoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatorIncidencia {
            get {
                return this.fatorIncidenciaField;
            }
            set {
                this.fatorIncidenciaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercentualReducaoBC {
            get {
                return this.percentualReducaoBCField;
            }
            set {
                this.percentualReducaoBCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CST {
            get {
                return this.cSTField;
            }
            set {
                this.cSTField = value;
            }
        }
        
        /// <summary>
        /// An absent element deserializes to '\0', so code that tests this switch against a letter
        /// sees neither answer for an item whose payload omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char Tributada {
            get {
                return this.tributadaField;
            }
            set {
                this.tributadaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarValorVendaProduto {
            get {
                return this.somarValorVendaProdutoField;
            }
            set {
                this.somarValorVendaProdutoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarAcrescimoFinanceiro {
            get {
                return this.somarAcrescimoFinanceiroField;
            }
            set {
                this.somarAcrescimoFinanceiroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarFrete {
            get {
                return this.somarFreteField;
            }
            set {
                this.somarFreteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarSeguro {
            get {
                return this.somarSeguroField;
            }
            set {
                this.somarSeguroField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarDespesasAcessorias {
            get {
                return this.somarDespesasAcessoriasField;
            }
            set {
                this.somarDespesasAcessoriasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarIPI {
            get {
                return this.somarIPIField;
            }
            set {
                this.somarIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarICMSST {
            get {
                return this.somarICMSSTField;
            }
            set {
                this.somarICMSSTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarDespesasAduaneiras {
            get {
                return this.somarDespesasAduaneirasField;
            }
            set {
                this.somarDespesasAduaneirasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarImpostoImportacao {
            get {
                return this.somarImpostoImportacaoField;
            }
            set {
                this.somarImpostoImportacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SomarIOF {
            get {
                return this.somarIOFField;
            }
            set {
                this.somarIOFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SubtrairDescontoIncondicional {
            get {
                return this.subtrairDescontoIncondicionalField;
            }
            set {
                this.subtrairDescontoIncondicionalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SubtrairICMSDispensado {
            get {
                return this.subtrairICMSDispensadoField;
            }
            set {
                this.subtrairICMSDispensadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SubtrairICMSSUFRAMA {
            get {
                return this.subtrairICMSSUFRAMAField;
            }
            set {
                this.subtrairICMSSUFRAMAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SubtrairICMS_ISSProprio {
            get {
                return this.subtrairICMS_ISSProprioField;
            }
            set {
                this.subtrairICMS_ISSProprioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SubtrairICMSSobreIPI {
            get {
                return this.subtrairICMSSobreIPIField;
            }
            set {
                this.subtrairICMSSobreIPIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char SubtrairFCP {
            get {
                return this.subtrairFCPField;
            }
            set {
                this.subtrairFCPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char ValorInformadoEmTela {
            get {
                return this.valorInformadoEmTelaField;
            }
            set {
                this.valorInformadoEmTelaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char FatorIncidenciaValorPercentual {
            get {
                return this.fatorIncidenciaValorPercentualField;
            }
            set {
                this.fatorIncidenciaValorPercentualField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds text values, one ushort percentage and two byte fields, with no link to
    /// NFCeItemProdutoDetalhes, whose PonteiroControleFCI is a separate int that this class does
    /// not resolve.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FCIItemProduto {
        
        /// <summary>
        /// Protocol and control number are free text, so their length and characters are not
        /// checked and null is a possible value.
        /// </summary>
        private string protocoloFCIField;
        
        private string numControleFCIField;
        
        /// <summary>
        /// Monetary values are strings and are not parsed; PercentualConteudoImport is not derived
        /// from them.
        /// </summary>
        private string vlrParcImportacaoExtField;
        
        private string vlrUnitarioMedPeriodoAntField;
        
        private string vlrSaidaInterestadualField;
        
        /// <summary>
        /// A whole-number ushort from 0 to 65535, so it cannot hold a fraction and is not capped at
        /// any percentage ceiling.
        /// </summary>
        private ushort percentualConteudoImportField;
        
        /// <summary>
        /// A byte kept apart from the NumControleFCI text; it is not derived from that string, and
        /// both can be set in any combination.
        /// </summary>
        private byte numControleFCIOrigemEstoqueField;
        
        /// <summary>
        /// Another independent byte, 0 to 255, defaulting to 0 when a payload omits it.
        /// </summary>
        private byte vlrPIExtOrigemEstoqueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocoloFCI {
            get {
                return this.protocoloFCIField;
            }
            set {
                this.protocoloFCIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumControleFCI {
            get {
                return this.numControleFCIField;
            }
            set {
                this.numControleFCIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VlrParcImportacaoExt {
            get {
                return this.vlrParcImportacaoExtField;
            }
            set {
                this.vlrParcImportacaoExtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VlrUnitarioMedPeriodoAnt {
            get {
                return this.vlrUnitarioMedPeriodoAntField;
            }
            set {
                this.vlrUnitarioMedPeriodoAntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VlrSaidaInterestadual {
            get {
                return this.vlrSaidaInterestadualField;
            }
            set {
                this.vlrSaidaInterestadualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PercentualConteudoImport {
            get {
                return this.percentualConteudoImportField;
            }
            set {
                this.percentualConteudoImportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte NumControleFCIOrigemEstoque {
            get {
                return this.numControleFCIOrigemEstoqueField;
            }
            set {
                this.numControleFCIOrigemEstoqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte VlrPIExtOrigemEstoque {
            get {
                return this.vlrPIExtOrigemEstoqueField;
            }
            set {
                this.vlrPIExtOrigemEstoqueField = value;
            }
        }
    }
    
    /// <summary>
    /// Describes the lot reached through NFCeItemProdutoDetalhes.Lote; it keeps two int pointers,
    /// two dates as text, a day count and a lot number, and checks none of them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NFItemProdutoLote {
        
        /// <summary>
        /// Signed int pointers, so negative values are accepted; 0 is their default and cannot be
        /// told apart from a deliberate 0.
        /// </summary>
        private int ponteiroLoteESField;
        
        private int ponteiroForLoteField;
        
        /// <summary>
        /// Dates are plain strings, so no format is enforced and nothing prevents a validity date
        /// earlier than the manufacture date.
        /// </summary>
        private string dataFabricacaoField;
        
        private string dataValidadeField;
        
        /// <summary>
        /// A ushort, so at most 65535 days; it is not computed from DataFabricacao or DataValidade
        /// and can disagree with them.
        /// </summary>
        private ushort numeroDiasField;
        
        /// <summary>
        /// Lot number is text, so leading zeros and letters survive as given.
        /// </summary>
        private string numeroLoteField;
        
        /// <summary>
        /// Ordinal ordering writes DataFabricacao, DataValidade, NumeroDias, NumeroLote,
        /// PonteiroForLote, then PonteiroLoteES, so this member, declared first, is written last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroLoteES {
            get {
                return this.ponteiroLoteESField;
            }
            set {
                this.ponteiroLoteESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroForLote {
            get {
                return this.ponteiroForLoteField;
            }
            set {
                this.ponteiroForLoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataFabricacao {
            get {
                return this.dataFabricacaoField;
            }
            set {
                this.dataFabricacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataValidade {
            get {
                return this.dataValidadeField;
            }
            set {
                this.dataValidadeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort NumeroDias {
            get {
                return this.numeroDiasField;
            }
            set {
                this.numeroDiasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
    }
    
    /// <summary>
    /// A pointer and a text volume; NFCeItemProdutoDetalhes holds one of these under its Volume
    /// member, so the name Volume appears both as that object and as the string inside it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NFItemProdutoVolume {
        
        private int ponteiroVolumeESField;
        
        /// <summary>
        /// Text, so it is not parsed as a number here and may be null or empty.
        /// </summary>
        private string volumeField;
        
        /// <summary>
        /// On the wire it precedes Volume, as 'P' sorts before 'V', matching declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroVolumeES {
            get {
                return this.ponteiroVolumeESField;
            }
            set {
                this.ponteiroVolumeESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups stock and origin details for one item and is the only class here that nests others,
    /// through Lote and Volume; both start null and are filled only by assignment or by a payload
    /// that contains them. All other members are text, numeric keys or char switches stored exactly
    /// as given, with no lookup of the records the keys and pointers name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NFCeItemProdutoDetalhes {
        
        /// <summary>
        /// Holds a reference, not a copy: changes made later through another variable that points
        /// to the same NFItemProdutoLote show up here as well.
        /// </summary>
        private NFItemProdutoLote loteField;
        
        /// <summary>
        /// Null until set; since the contract does not set IsReference, one NFItemProdutoVolume
        /// shared by two items is written twice by default and reads back as two separate objects.
        /// </summary>
        private NFItemProdutoVolume volumeField;
        
        /// <summary>
        /// Quantity and weights are text, so no decimal separator or unit is enforced and they are
        /// not checked against each other.
        /// </summary>
        private string quantidadeField;
        
        private string pesoBrutoField;
        
        private string pesoLiquidoField;
        
        private string quantidadeVolumesField;
        
        /// <summary>
        /// Text like the quantities and not computed from them.
        /// </summary>
        private string pIUnitariaField;
        
        /// <summary>
        /// A ulong, the widest number here, covering 0 to 18446744073709551615; no bit or digit
        /// layout is imposed by this class.
        /// </summary>
        private ulong origemLiberacaoField;
        
        /// <summary>
        /// The Chave members are uints starting at 0; the class does not look them up or check that
        /// they point at existing records.
        /// </summary>
        private uint chavePedidoField;
        
        private uint chaveRomaneioField;
        
        private uint chaveApontamentoField;
        
        private uint chaveRemessaField;
        
        /// <summary>
        /// Signed int pointers, so negative values are kept; PonteiroControleFCI is only a number
        /// and is not linked to any FCIItemProduto instance.
        /// </summary>
        private int ponteiroForEPTETPEField;
        
        private int ponteiroCliEPTETPEField;
        
        private int ponteiroControleFCIField;
        
        /// <summary>
        /// ushort pointers and indexes, 0 to 65535; 0 is both the default and a legal value.
        /// </summary>
        private ushort ponteiroLocalESField;
        
        private ushort ponteiroLocalTransferenciaESField;
        
        /// <summary>
        /// ItemServicoDetalhes declares an IdxItemPedido of the same ushort type, but no code here
        /// relates the two.
        /// </summary>
        private ushort idxItemPedidoField;
        
        private ushort codigoKitField;
        
        private ushort itemComposicaoField;
        
        /// <summary>
        /// The three Tipo switches are chars, '\0' until set; TipoEstoqueTransf is stored
        /// independently of TipoEstoque.
        /// </summary>
        private char tipoProducaoField;
        
        private char tipoEstoqueField;
        
        private char tipoEstoqueTransfField;
        
        /// <summary>
        /// A byte, unrelated to FCIItemProduto.PercentualConteudoImport, which is a ushort; a value
        /// from there above 255 would wrap in an unchecked cast, so (byte)260 becomes 4.
        /// </summary>
        private byte conteudoImportadoField;
        
        /// <summary>
        /// A signed int, where PonteiroDocumentoMovOrigem beside it is an unsigned uint, so the two
        /// accept different ranges.
        /// </summary>
        private int ponteiroFornecedorClienteOrigemField;
        
        private uint ponteiroDocumentoMovOrigemField;
        
        /// <summary>
        /// When the payload omits it, this stays null, so readers must test it before use; when
        /// present but empty, it becomes an NFItemProdutoLote whose members all keep their
        /// defaults.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NFItemProdutoLote Lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }
        
        /// <summary>
        /// The setter stores the given reference as is, including null, so assigning null clears a
        /// Volume set earlier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NFItemProdutoVolume Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <summary>
        /// The getter does no parsing, so a quantity that was never set reads as null rather than
        /// as zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PesoBruto {
            get {
                return this.pesoBrutoField;
            }
            set {
                this.pesoBrutoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PesoLiquido {
            get {
                return this.pesoLiquidoField;
            }
            set {
                this.pesoLiquidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuantidadeVolumes {
            get {
                return this.quantidadeVolumesField;
            }
            set {
                this.quantidadeVolumesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PIUnitaria {
            get {
                return this.pIUnitariaField;
            }
            set {
                this.pIUnitariaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ulong OrigemLiberacao {
            get {
                return this.origemLiberacaoField;
            }
            set {
                this.origemLiberacaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ChavePedido {
            get {
                return this.chavePedidoField;
            }
            set {
                this.chavePedidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ChaveRomaneio {
            get {
                return this.chaveRomaneioField;
            }
            set {
                this.chaveRomaneioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ChaveApontamento {
            get {
                return this.chaveApontamentoField;
            }
            set {
                this.chaveApontamentoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ChaveRemessa {
            get {
                return this.chaveRemessaField;
            }
            set {
                this.chaveRemessaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroForEPTETPE {
            get {
                return this.ponteiroForEPTETPEField;
            }
            set {
                this.ponteiroForEPTETPEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroCliEPTETPE {
            get {
                return this.ponteiroCliEPTETPEField;
            }
            set {
                this.ponteiroCliEPTETPEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroControleFCI {
            get {
                return this.ponteiroControleFCIField;
            }
            set {
                this.ponteiroControleFCIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroLocalES {
            get {
                return this.ponteiroLocalESField;
            }
            set {
                this.ponteiroLocalESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort PonteiroLocalTransferenciaES {
            get {
                return this.ponteiroLocalTransferenciaESField;
            }
            set {
                this.ponteiroLocalTransferenciaESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort IdxItemPedido {
            get {
                return this.idxItemPedidoField;
            }
            set {
                this.idxItemPedidoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort CodigoKit {
            get {
                return this.codigoKitField;
            }
            set {
                this.codigoKitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort ItemComposicao {
            get {
                return this.itemComposicaoField;
            }
            set {
                this.itemComposicaoField = value;
            }
        }
        
        /// <summary>
        /// Written as its numeric character code by the DataContractSerializer, so a value of 'P'
        /// goes out as 80.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char TipoProducao {
            get {
                return this.tipoProducaoField;
            }
            set {
                this.tipoProducaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char TipoEstoque {
            get {
                return this.tipoEstoqueField;
            }
            set {
                this.tipoEstoqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char TipoEstoqueTransf {
            get {
                return this.tipoEstoqueTransfField;
            }
            set {
                this.tipoEstoqueTransfField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ConteudoImportado {
            get {
                return this.conteudoImportadoField;
            }
            set {
                this.conteudoImportadoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PonteiroFornecedorClienteOrigem {
            get {
                return this.ponteiroFornecedorClienteOrigemField;
            }
            set {
                this.ponteiroFornecedorClienteOrigemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PonteiroDocumentoMovOrigem {
            get {
                return this.ponteiroDocumentoMovOrigemField;
            }
            set {
                this.ponteiroDocumentoMovOrigemField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the other classes, marks public fields rather than properties as DataMember; the
    /// serializer reads and writes these fields directly, so the wire shape matches a
    /// property-based class with the same member names, but with no accessors nothing can run on
    /// assignment.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ItemServicoDetalhes {
        
        /// <summary>
        /// Same name and type as NFCeItemProdutoDetalhes.Quantidade, yet the two classes are
        /// unrelated and no conversion between them exists here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Quantidade;
        
        /// <summary>
        /// A uint like NFCeItemProdutoDetalhes.ChavePedido; ordinal ordering writes ChavePedido,
        /// then IdxItemPedido, then Quantidade, whatever the field order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ChavePedido;
        
        /// <summary>
        /// A ushort, so an index above 65535 cannot be stored; (ushort)65536 wraps to 0, the same
        /// as the default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort IdxItemPedido;
    }
}

#pragma warning restore 1591
