/*
 * Converts DateOnly? to and from JSON strings: a null or blank string reads as null, other text is
 * parsed by DateParseHelper.ToDateOnly, and a null value writes JSON null.
 */
using Radar.API.Core.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableDateOnlyJsonConverter : JsonConverter<DateOnly?>
    {
        public override DateOnly? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            if (string.IsNullOrWhiteSpace(value))
                return null;

            return DateParseHelper.ToDateOnly(value);
        }

        public override void Write(Utf8JsonWriter writer, DateOnly? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
                writer.WriteNullValue();

            else
            {
                string formattedValue = null;

                // A non-null DateOnly.MinValue is also written as JSON null, so it reads back as
                // null rather than MinValue.
                if (value.Value != DateOnly.MinValue)
                    formattedValue = value.Value.ToString("d");

                writer.WriteStringValue(formattedValue);
            }
        }
    }
}
