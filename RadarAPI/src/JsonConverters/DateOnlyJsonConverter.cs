/*
 * Converts DateOnly to and from JSON strings, treating DateOnly.MinValue as empty: a null or blank
 * string reads as MinValue, and MinValue writes as JSON null.
 */
using Radar.API.Core.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class DateOnlyJsonConverter : JsonConverter<DateOnly>
    {
        public override DateOnly Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            if (string.IsNullOrWhiteSpace(value))
                return DateOnly.MinValue;

            return DateParseHelper.ToDateOnly(value);
        }

        public override void Write(Utf8JsonWriter writer, DateOnly value, JsonSerializerOptions options)
        {
            string formattedValue = null;

            // Other dates use the current culture's short date pattern, which Read accepts back
            // only if it matches a format DateParseHelper allows.
            if (value != DateOnly.MinValue)
                formattedValue = value.ToString("d");

            writer.WriteStringValue(formattedValue);
        }
    }
}
