/*
 * Holds the key string that a stock exit returns and that a reversal sends back. The setter
 * rejects any trimmed, non-empty value shorter than 10 characters.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DRABEVO
{
    [DataContract]
    public class Chave
    {
        private string m_sChave;

        [DataMember(IsRequired = true)]
        public string chave
        {
            get { return m_sChave; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = value.Trim();
                    // Null or empty values skip the check and are stored as they are. The value "
                    // 123 " trims to 3 characters and raises the fault.
                    if (value.Length < 10)
                    {
                        throw new FaultException<RadarEstoqueException>
                        (new RadarEstoqueException(string.Format("O dado Chave, está em um formato '{0}' diferente do esperador: '{1}'", value, "0000-000000")));
                    }
                }
                m_sChave = value;
            }
        }
    }
}
