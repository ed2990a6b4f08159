/*
 * Declares a WCF contract with one operation reporting a service's state as Invalido, Erro or
 * Ativo, values 0 to 2.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace CR.Common
{
    [ServiceContract]
    public interface IWCFStatusValidation
    {
        [OperationContract]
        WCFStatus GetStatus();
    }
    [DataContract]
    public enum WCFStatus
    {
        [EnumMember]
        Invalido = 0,
        [EnumMember]
        Erro = 1,
        [EnumMember]
        Ativo = 2
    }
}
