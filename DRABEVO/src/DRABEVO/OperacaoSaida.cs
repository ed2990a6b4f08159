/*
 * Request for a stock exit, validated field by field as WCF deserializes it through these setters.
 * Each string is trimmed and checked against a maximum length that is one less than the matching
 * native REG_OPERACAO buffer. Numbers are checked against a digit count. A violation throws
 * FaultException<RadarEstoqueException>, which reaches the client as the declared fault. Null or
 * empty strings bypass every check and are stored unchanged. RadarEstoque.MovimentoSaida copies
 * each property into the native record.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DRABEVO
{
    [DataContract]
    public class OperacaoSaida
    {
        private uint m_uiCodigo_Filial;
        [DataMember(IsRequired = true)]
        public uint codEmpresaFilial
        {
            get { return m_uiCodigo_Filial; }
            set
            {
                // At most four digits: 9999 passes, and 10000 raises a fault whose message shows
                // the limit.
                if (value > 9999)
                {
                    throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Codigo_Filial", 9999, value.ToString()));
                }
                m_uiCodigo_Filial = value;
            }
        }

        private string m_sCodigo_Nivel_3;
        /// <summary>
        /// IsRequired only demands that the member is present in the message, so an empty string
        /// still gets through this setter.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string codClasse3Nivel
        {
            get { return m_sCodigo_Nivel_3; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    // Length is counted after trimming, so "  ABC  " is stored as "ABC" and
                    // padding never counts toward the 60.
                    if (value.Length > 60)
                    {
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Codigo_Nivel_3", 60, value));
                    }
                }
                m_sCodigo_Nivel_3 = value;
            }
        }

        private string m_sTipo_de_Estoque;
        [DataMember(IsRequired = true)]
        public string tipoEstoque
        {
            get { return m_sTipo_de_Estoque; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    // The comparison ignores case, but the trimmed input keeps its own casing, so
                    // " Ept " is stored as "Ept". The longest accepted value has four characters,
                    // which fits the five-slot native field.
                    switch (value.ToLower())
                    {
                        case "ep":
                        case "ept":
                        case "etpe":
                            break;
                        default:
                            // Unlike the length checks, this fault uses the free-text constructor
                            // so the message can list the accepted values.
                            throw new FaultException<RadarEstoqueException>
                        (new RadarEstoqueException(string.Format("O dado {0}, não está entre o valores válidos para o campo '{1}' que são: '{2}'", value, "Tipo_de_Estoque", "EP, EPT e ETPE")));
                    }
                }
                m_sTipo_de_Estoque = value;
            }
        }

        private string m_sCodigo_Local;
        /// <summary>
        /// Faults label this member Codigo_Local. MovimentoSaida sends it to the native layer as
        /// codLocalEstocagem.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string localOrigem
        {
            get { return m_sCodigo_Local; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    if (value.Length > 10)
                    {
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Codigo_Local", 10, value));
                    }
                }
                m_sCodigo_Local = value;
            }
        }

        private string m_sLote;
        /// <summary>
        /// This member is optional. When it is absent the setter is not called and the field stays
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string lote
        {
            get { return m_sLote; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    // The limit is 35 here, 14 for the supplier document and the client, and 10
                    // for location and management code. Each is one less than the matching native
                    // buffer.
                    if (value.Length > 35)
                    {
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Lote", 35, value));
                    }
                }
                m_sLote = value;
            }
        }

        private string m_sFornecedor_Lote;
        [DataMember(IsRequired = false)]
        public string cpfCnpjFornecedorLote
        {
            get { return m_sFornecedor_Lote; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    if (value.Length > 14)
                    {
                        // This fault names the contract member itself, while the other checks use
                        // internal field labels.
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("cpfCnpjFornecedorLote", 14, value));
                    }
                }
                m_sFornecedor_Lote = value;
            }
        }

        private ulong m_ui64Quantidade;
        [DataMember(IsRequired = true)]
        public ulong quantidade
        {
            get { return m_ui64Quantidade; }
            set
            {
                // Accepts up to 999999999999999999. One more raises the fault, with the value
                // passed as text.
                if (value > 999999999999999999)
                {
                    throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Quantidade", 999999999999999999, value.ToString()));
                }
                m_ui64Quantidade = value;
            }
        }

        private uint m_uiCFOP;
        [DataMember(IsRequired = false)]
        public uint cfop
        {
            get { return m_uiCFOP; }
            set
            {
                // CFOP holds at most six digits. An absent member leaves the value at 0.
                if (value > 999999)
                {
                    throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("CFOP", 999999, value.ToString()));
                }
                m_uiCFOP = value;
            }
        }

        private string m_sCliente;
        [DataMember(IsRequired = false)]
        public string cliente
        {
            get { return m_sCliente; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    if (value.Length > 14)
                    {
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("cliente", 14, value));
                    }
                }
                m_sCliente = value;
            }
        }

        private string m_sGerencial;
        [DataMember(IsRequired = false)]
        public string gerencial
        {
            get { return m_sGerencial; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    if (value.Length > 10)
                    {
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Gerencial", 10, value));
                    }
                }
                m_sGerencial = value;
            }
        }

    }
}
