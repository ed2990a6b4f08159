using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CR.Common
{
    public delegate void UseServiceDelegate<T>(T proxy);

    public static class Service<T>
    {
        public static void Use(UseServiceDelegate<T> codeBlock, string token = "", string defaultEndpoint = "")
        {
            var channel = (IClientChannel)ServiceChannelFactory<T>.Get(defaultEndpoint).CreateChannel();
            bool success = false;
            try
            {
                using (new OperationContextScope(channel))
                {
                    if (!string.IsNullOrEmpty(token))
                    {
                        HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
                        httpRequestProperty.Headers[HttpRequestHeader.Authorization] = token;
                        OperationContext.Current.OutgoingMessageProperties.Add(HttpRequestMessageProperty.Name,
                            httpRequestProperty);
                    }
                    codeBlock((T)channel);
                }
                channel.Close();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    channel.Abort();
                }
            }
        }
    }
}
