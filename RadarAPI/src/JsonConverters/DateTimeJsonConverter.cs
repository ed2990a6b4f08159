/*
 * Converts DateTime to and from JSON strings, treating DateTime.MinValue as empty: a null or blank
 * string reads as MinValue, and MinValue writes as JSON null.
 */
using Radar.API.Core.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class DateTimeJsonConverter : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            if (string.IsNullOrWhiteSpace(value))
                return DateTime.MinValue;

            // Time-only text such as "HH:mm" is rejected with InputParseErrorException; anything
            // else goes to DateTime.TryParse.
            return DateParseHelper.ToDateTime(value);
        }

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
        {
            string formattedValue = null;

            // The "s" pattern writes yyyy-MM-ddTHH:mm:ss, dropping fractional seconds and the
            // DateTimeKind.
            if (value != DateTime.MinValue)
                formattedValue = value.ToString("s");

            writer.WriteStringValue(formattedValue);
        }
    }
}
