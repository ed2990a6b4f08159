/*
 * Message-only exception thrown by the date and time parse helpers.
 */
namespace Radar.API.Core.Exceptions
{
    public sealed class InputParseErrorException : Exception
    {
        public InputParseErrorException(string message) : base(message) { }
    }
}
