/*
 * Parameter set that adds date-range text, a ulong PosicaoCFRT, ushort selectors and byte switches
 * to whatever ChaveSegurancaMember contributes. It holds data only, so any validation happens in
 * the code that reads it.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosPosicaoFinanceira : ChaveSegurancaMember
    {
        /// <summary>
        /// The date bounds are plain strings; this type neither parses them nor checks that
        /// DataInicial comes before DataFinal.
        /// </summary>
        [DataMember]
        public string DataInicial { get; set; }

        [DataMember]
        public string DataFinal { get; set; }

        [DataMember]
        public ulong PosicaoCFRT { get; set; }

        [DataMember]
        public ushort Filial { get; set; }

        [DataMember]
        public ushort TipoProcesso { get; set; }

        [DataMember]
        public ushort GrupoEmpresa { get; set; }

        [DataMember]
        public ushort Categoria1 { get; set; }

        [DataMember]
        public ushort Categoria2 { get; set; }

        [DataMember]
        public ushort Categoria3 { get; set; }

        [DataMember]
        public byte SemTesteFilialAtiva { get; set; }

        [DataMember]
        public byte ListarSubstituidos { get; set; }

        [DataMember]
        public ushort SomatorioDataFinalBaixa { get; set; }

        [DataMember]
        public ushort ConsiderarEmpresas { get; set; }

        [DataMember]
        public byte ValoresPonderados { get; set; }

        [DataMember]
        public byte ConsiderarDataBaixa { get; set; }

        [DataMember]
        public byte CalculaMaiorAcumulo { get; set; }

        /// <summary>
        /// This type accepts duplicates and an empty array in DMCIgnorar, and a null array stays
        /// null after a round trip.
        /// </summary>
        [DataMember]
        public ulong[] DMCIgnorar { get; set; }
    }
}
