/*
 * Request to reverse an earlier stock exit: the key of that exit, a destination location, a
 * quantity, and an optional CFOP and management code. WCF calls these setters while it
 * deserializes the message, so an out-of-range value becomes a FaultException carrying a
 * RadarEstoqueException before the operation runs. Strings are trimmed before they are checked,
 * and null or empty strings are stored without checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DRABEVO
{
    [DataContract]
    public class OperacaoEstornoSaida 
    {
        /// <summary>
        /// The Chave setter enforces the minimum key length. RadarEstoque.MovimentoEstornoSaida
        /// inserts the dash at index 4 when it is missing.
        /// </summary>
        [DataMember(IsRequired=true)]
        public Chave chaveSaida;

        private string m_sCodigo_Local;
        [DataMember(IsRequired = true)]
        public string localDestino
        {
            get { return m_sCodigo_Local; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    // The limit of 10 matches the 11-slot native location buffer, which keeps one
                    // slot for the terminator.
                    if (value.Length > 10)
                    {
                        throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("Codigo_Local", 10, value));
                    }
                }
                m_sCodigo_Local = value;
            }
        }

        private ulong m_ui64Quantidade;
        [DataMember(IsRequired = true)]
        public ulong quantidade
        {
            get { return m_ui64Quantidade; }
            set
            {
                // The upper bound is eighteen nines, the largest 18-digit number. Negative values
                // are already impossible because the type is ulong.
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
                if (value > 999999)
                {
                    throw new FaultException<RadarEstoqueException>(new RadarEstoqueException("CFOP", 999999, value.ToString()));
                }
                m_uiCFOP = value;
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
