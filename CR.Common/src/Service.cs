/*
 * Runs a caller's block against a freshly created WCF channel for contract T. Use clears the
 * thread's synchronization context and restores it afterward, even on exceptions. The inner method
 * opens an operation scope, optionally attaches an Authorization header, calls the block, then
 * closes the channel or aborts it on failure.
 */
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace CR.Common
{
    public delegate void UseServiceDelegate<T>(T proxy);

    public static class Service<T>
    {
        public static void Use(UseServiceDelegate<T> codeBlock, string token = "", string defaultEndpoint = "")
        {
            // Under Mono the channel's web request resumes its inner awaits on the caller's context: on the window's
            // thread, blocked here until the answer comes, they would never run.
            var contexto = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                UseSemContexto(codeBlock, token, defaultEndpoint);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contexto);
            }
        }

        private static void UseSemContexto(UseServiceDelegate<T> codeBlock, string token, string defaultEndpoint)
        {
            // Each call builds a new factory and channel for the endpoint ServiceClient resolves,
            // so nothing is reused between calls.
            var channel = (IClientChannel)ServiceChannelFactory<T>.Get(defaultEndpoint).CreateChannel();
            bool success = false;
            try
            {
                using (new OperationContextScope(channel))
                {
                    // An empty token sends no Authorization header; otherwise the raw token string
                    // is the whole header value.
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
                // Reached without success when the block or Close threw; Abort tears the channel
                // down and the exception still propagates to the caller.
                if (!success)
                {
                    channel.Abort();
                }
            }
        }
    }
}
