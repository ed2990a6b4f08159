/*
 * Key that identifies one balance entry through pointer members, codes and nested lot, volume and
 * origin-document records; DadosESSaldoProduto pairs it with DadosESSaldoProdutoDado. Most
 * pointers here are ulong, while DadosESKeyDetalhesLocais uses long, so copying between the two
 * needs explicit conversions.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESSaldoProdutoKey
    {
        [DataMember]
        public DadosESLote Lote { get; set; }

        [DataMember]
        public DadosESVolume Volume { get; set; }

        [DataMember]
        public string NumeroControleFCI { get; set; }

        [DataMember]
        public DadosESDocumentoMovimento DocumentoOrigem { get; set; }

        [DataMember]
        public ulong DMCDocumentoMovOrigem { get; set; }

        [DataMember]
        public ulong PonteiroProduto { get; set; }

        [DataMember]
        public ulong PonteiroFilial { get; set; }

        [DataMember]
        public ushort PonteiroItemGrade1 { get; set; }
        
        [DataMember]
        public ushort PonteiroItemGrade2 { get; set; }
        
        [DataMember]
        public ushort PonteiroItemGrade3 { get; set; }

        /// <summary>
        /// This is a ulong here but a ushort in DadosESKeyDetalhesLocais. An unchecked cast down
        /// wraps, so 65536 becomes 0.
        /// </summary>
        [DataMember]
        public ulong PonteiroLocal { get; set; }

        [DataMember]
        public ulong PonteiroTerceiro { get; set; }

        [DataMember]
        public ulong PonteiroLote { get; set; }

        [DataMember]
        public ulong PonteiroForLote { get; set; }

        [DataMember]
        public ulong PonteiroVolume { get; set; }

        [DataMember]
        public ulong PonteiroControleFCI { get; set; }

        /// <summary>
        /// Unlike the pointers around it, this one is a signed long, which matches
        /// DadosESKeyDetalhesLocais.PonteiroFornecedorClienteOrigem directly.
        /// </summary>
        [DataMember]
        public long PonteiroFornecedorClienteOrigem { get; set; }

        [DataMember]
        public string V4PIUnitaria { get; set; }

        [DataMember]
        public char ConteudoImportado { get; set; }

        [DataMember]
        public char TipoProducao { get; set; }

        /// <summary>
        /// TipoEstoque is a char here, while DadosESKeyDetalhesLocais and the filters hold it as a
        /// byte. Casting the byte 1 to char gives the code unit U+0001, not the digit '1'.
        /// </summary>
        [DataMember]
        public char TipoEstoque { get; set; }

        [DataMember]
        public char LocalIndisponivel { get; set; }
    }
}
