using System.ServiceModel;

namespace CR.Common
{
    public static class ServiceChannelFactory<T>
    {
        /// <summary>
        /// Retorna ChannelFactory do serviço WCF
        /// </summary>
        /// <param name="defaultEndpoint">Endpoint fixo. Por padrão o endpoint será pesquisado entre os endpoints configurados</param>
        public static ChannelFactory<T> Get(string defaultEndpoint = "")
        {
            string endpointUri = ServiceClient.GetEndPoint(defaultEndpoint);
            return new ChannelFactory<T>
                (Helper.GetBasicHttpBinding(Helper.GetBasicHttpSecurityMode(endpointUri)), new EndpointAddress(endpointUri));
        }
    }
}
