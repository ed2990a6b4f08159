/*
 * One stock balance row returned by LeSaldo, copied field by field from the native REG_SALDO
 * record. The fields are public and have no validation, so their text arrives exactly as the
 * native layer produced it.
 */
using System.Runtime.Serialization;

namespace DRABEVO
{
    [DataContract]
    public class Saldo
    {
        [DataMember]
        public string codClasse3Nivel;
        [DataMember]
        public string nomeClasse3Nivel;
        [DataMember]
        public uint codEmpresaFilial;
        [DataMember]
        public string codLocalEstocagem;
        [DataMember]
        public string nomeLocalEstocagem;
        [DataMember]
        public string tipoEstoque;
        [DataMember]
        public string lote;
        [DataMember]
        public string cpfCnpjFornecedorLote;
        [DataMember]
        public string nomeFornecedor;
        [DataMember]
        public ulong quantidade;
        [DataMember]
        public string unidadeMedida;
    }
}
