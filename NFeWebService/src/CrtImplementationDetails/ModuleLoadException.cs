/*
 * Exception for a native module that fails to load, with an optional inner exception. The
 * protected constructor lets this [Serializable] type be rebuilt from serialized data.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    internal class ModuleLoadException : Exception
    {
        /// <summary>
        /// Fixed text for a second failure that follows the first load failure.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(string message) : base(message)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
