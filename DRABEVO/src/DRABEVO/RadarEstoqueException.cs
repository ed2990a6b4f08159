/*
 * Fault detail carried by FaultException to clients. The three-argument constructor builds a
 * limit-exceeded message from the field label, the maximum and the offending value. Neither
 * constructor sets HResult, so it stays 0.
 */
using System.Runtime.Serialization;

namespace DRABEVO
{
    [DataContract]
    public class RadarEstoqueException
    {
        public RadarEstoqueException(string sCampo, ulong ui64SizeMax, string sDado)
        {
            Message = string.Format("O dado '{0}' ultrapassa o limite do campo '{1}' que é '{2}'", sDado, sCampo, ui64SizeMax);
        }

        public RadarEstoqueException(string sMensagem)
        {
            Message = sMensagem;
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int HResult { get; set; }
    }
}
