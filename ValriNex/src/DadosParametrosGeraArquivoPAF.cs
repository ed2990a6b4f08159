/*
 * A serializable set of values extending ChaveSegurancaMember with the properties below; nothing
 * here validates the date strings or relates TipoArquivo to them.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosParametrosGeraArquivoPAF : ChaveSegurancaMember
    {
        [DataMember] public ulong PonteiroFilial { get; set; }
        [DataMember] public string DataInicial { get; set; }
        [DataMember] public string DataFinal { get; set; }
        [DataMember] public string MesAnoPeriodo { get; set; }
        [DataMember] public string CPFCNPJ { get; set; }
        [DataMember] public ushort TipoArquivo { get; set; }
        /// <summary>
        /// Null and empty arrays stay distinct after serialization, so readers must handle both.
        /// </summary>
        [DataMember] public ulong[] ListaPonteiros { get; set; }
    }
}
