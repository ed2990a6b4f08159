using Radar.API.Core.Exceptions;
using Radar.API.Model.Types;
using System.Globalization;

namespace Radar.API.Core.Helpers
{
    /// <summary>
    /// Validation failures surface as InputParseErrorException, never as FormatException.
    /// </summary>
    public static class DateParseHelper
    {
        private static readonly string[] _validDateFormats = new string[] {
            "dd/MM/yyyy",
            "yyyy/MM/dd",
            "dd-MM-yyyy",
            "yyyy-MM-dd"
        };
        /// <summary>
        /// When a pattern has no day, TryParseExact returns the first day of the month, so
        /// MonthYear holds day 1.
        /// </summary>
        private static readonly string[] _validMonthYearFormats = new string[] {
            "MM/yyyy",
            "MM/yy",
            "yyyy/MM"
        };
        /// <summary>
        /// These patterns only detect time-only input so that ToDateTime can reject it.
        /// </summary>
        private static readonly string[] _invalidFormats = new string[] {
            "HH:mm:ss",
            "HH:mm"
        };

        /// <summary>
        /// Converte a string no formato 'dd/MM/yyyy', 'yyyy/MM/dd', 'dd-MM-yyyy' ou 'yyyy-MM-dd' para um
        /// <see cref="DateOnly"/>.
        /// </summary>
        /// <param name="date">String da data.</param>
        /// <returns>Data.</returns>
        /// <exception cref="InputParseErrorException"/>
        public static DateOnly ToDateOnly(string date)
        {
            // This overload of TryParseExact uses the current culture; a null input returns false
            // and therefore throws.
            if (!DateOnly.TryParseExact(date, _validDateFormats, out var convertedDate))
                throw new InputParseErrorException($"A data informada '{date}' é inválida.");

            return convertedDate;
        }

        /// <summary>
        /// Converte a string no formato 'mm/yyyy', 'mm/yy' ou 'yyyy/mm' para um <see cref="MonthYear"/>
        /// </summary>
        /// <param name="date">Mês/ano.</param>
        /// <returns>Mês/ano.</returns>
        /// <exception cref="InputParseErrorException"/>
        public static MonthYear ToMonthYear(string date)
        {
            // "MM/yy" relies on the culture's two-digit-year window, so "03/49" and "03/50" may
            // fall in different centuries.
            if (!DateOnly.TryParseExact(date, _validMonthYearFormats, out var convertedDate))
                throw new InputParseErrorException($"A data informada '{date}' é inválida.");

            return new MonthYear(convertedDate);
        }

        /// <summary>
        /// Converte uma String para um <see cref="DateTime"/>, validando para que nunca seja retornado uma data de
        /// somente horário.
        /// </summary>
        /// <param name="dateTime">Data/Hora.</param>
        /// <returns>Data/Hora.</returns>
        /// <exception cref="InputParseErrorException"/>
        public static DateTime ToDateTime(string dateTime)
        {
            // Without this check, the general parse would accept "14:30" as today's date at that
            // time.
            if (DateTime.TryParseExact(dateTime, _invalidFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                throw new InputParseErrorException($"A data/hora informada '{dateTime}' é inválida.");

            // The general parse uses the current culture, so "01/02/2024" reads as day-first or
            // month-first depending on the server.
            if (!DateTime.TryParse(dateTime, out var convertedDateTime))
                throw new InputParseErrorException($"A data/hora informada '{dateTime}' é inválida.");

            return convertedDateTime;
        }
    }
}
