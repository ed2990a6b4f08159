/*
 * An exception that carries a second, nested exception beside the usual inner one, keeps it
 * through serialization under the key "NestedException", and prints both in labelled blocks from
 * ToString.
 */
using System;
using System.Security;
using System.Security.Permissions;
namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Placeholders in order: 0 is the runtime type, 1 the message, 2 the inner exception text,
        /// 3 the nested exception text.
        /// </summary>
        const string formatString = "\n{0}: {1}"
                                  + "\n--- Start of primary exception ---"
                                  + "\n{2}\n--- End of primary exception ---"
                                  + "\n\n--- Start of nested exception ---"
                                  + "\n{3}\n--- End of nested exception ---\n";

        /// <summary>
        /// Reads back the value GetObjectData stores, so the key string must match in both places.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { NestedException = (Exception)info.GetValue("NestedException", typeof(Exception)); }

        public ModuleLoadExceptionHandlerException(String message, Exception innerException, Exception nestedException)
            : base(message, innerException) { NestedException = nestedException; }

        public Exception NestedException { get; set; }

        public override string ToString()
        {
            // A null message or a missing inner or nested exception prints as an empty section.
            return string.Format(formatString, GetType(), Message ?? string.Empty, (InnerException != null) ? InnerException.ToString() : string.Empty, (NestedException != null) ? NestedException.ToString() : string.Empty);
        }

        [SecurityCritical]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(Exception));
        }


    }
}
