using Radar.API.Core.Exceptions;

namespace Radar.API.Core.Helpers
{
    public static class TimeParseHelper
    {
        /// <summary>
        /// "H:mm" admits a single-digit hour such as "8:05", and seconds are allowed only in the
        /// two-digit-hour form.
        /// </summary>
        private static readonly string[] _validFormats = new string[] {
            "HH:mm",
            "H:mm",
            "HH:mm:ss"
        };

        /// <summary>
        /// Converte a string no formato 'HH:mm', 'H:mm' ou 'HH:mm:ss' para um <see cref="TimeOnly"/>.
        /// </summary>
        /// <param name="time">String do horário.</param>
        /// <returns>Horário.</returns>
        /// <exception cref="InputParseErrorException" />
        public static TimeOnly ToTimeOnly(string time)
        {
            // A null time makes TryParseExact return false, which raises the exception below.
            if (!TimeOnly.TryParseExact(time, _validFormats, out var convertedTime))
                throw new InputParseErrorException($"O horário informado '{time}' é inválido.");

            return convertedTime;
        }
    }
}
