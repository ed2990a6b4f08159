/*
 * Converts MonthYear to and from JSON strings; a MonthYear whose Date is DateOnly.MinValue counts
 * as empty, read from a null, blank or "00/0000" string and written as JSON null.
 */
using Radar.API.Core.Helpers;
using Radar.API.Model.Types;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class MonthYearJsonConverter : JsonConverter<MonthYear>
    {
        public override MonthYear Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            if (string.IsNullOrWhiteSpace(value) || value.Equals("00/0000", StringComparison.InvariantCultureIgnoreCase))
                return new MonthYear(DateOnly.MinValue);

            // Accepted shapes come from DateParseHelper: MM/yyyy, MM/yy or yyyy/MM; anything else
            // throws InputParseErrorException.
            return DateParseHelper.ToMonthYear(value);
        }

        public override void Write(Utf8JsonWriter writer, MonthYear value, JsonSerializerOptions options)
        {
            string formattedValue = null;

            if (value.Date != DateOnly.MinValue)
                formattedValue = value.ToString();

            writer.WriteStringValue(formattedValue);
        }
    }
}
