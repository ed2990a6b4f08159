/*
 * Report record that gathers server facts (memory, operating system code, processor count, build
 * number, host, domain, IP and MAC text), uint counters such as Integral, Biro and MultiEmpresa,
 * identification text and a list of module entries. Every member is serialized, so filling it in
 * sends the host and network details to whoever receives the payload.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosInformacoesConversao
    {
        [DataMember]
        public ulong MemoriaInstaladaServidor { get; set; }

        [DataMember]
        public ulong SistemaOperacionalServidor { get; set; }

        [DataMember]
        public ulong QtdProcessadores { get; set; }

        [DataMember]
        public ulong BuildNumber { get; set; }
        
        [DataMember]
        public uint Integral { get; set; }
        
        [DataMember]
        public uint Biro { get; set; }

        [DataMember]
        public uint MultiEmpresa { get; set; }
        
        [DataMember]
        public uint QuantidadeTerminais { get; set; }

        /// <summary>
        /// VersaoPreConversao and VersaoPosConversao are ushort, so each is limited to values from
        /// 0 to 65535.
        /// </summary>
        [DataMember]
        public ushort VersaoPreConversao { get; set; }
        
        [DataMember]
        public ushort VersaoPosConversao { get; set; }
        
        [DataMember]
        public ushort MotivoRelatorio { get; set; }

        [DataMember]
        public string CNPJ { get; set; }

        [DataMember]
        public string CNPJClienteWKBanco { get; set; }

        [DataMember]
        public string NomeBaseCompartilhada { get; set; }

        /// <summary>
        /// This ulong code sits beside the string CNPJClienteWKBanco as a separate member, and
        /// nothing here ties the two together.
        /// </summary>
        [DataMember]
        public ulong CodigoClienteWKBanco { get; set; }

        [DataMember]
        public string RazaoSocial { get; set; }

        [DataMember]
        public string IPServidor { get; set; }

        [DataMember]
        public string RazaoSocialEscritorioBiro { get; set; }

        [DataMember]
        public string HostName { get; set; }

        [DataMember]
        public string Dominio { get; set; }

        [DataMember]
        public string PhysicalHostName { get; set; }

        [DataMember]
        public string PhysicalDominio { get; set; }

        [DataMember]
        public string MacAddress { get; set; }

        /// <summary>
        /// Each DadosModuloInfo supplies a numeric module and text. A null array deserializes to
        /// null, so readers must check for null before iterating.
        /// </summary>
        [DataMember]
        public DadosModuloInfo[] ListaModuloInfo { get; set; }
    }
}
