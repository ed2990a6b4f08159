/*
 * Converts DateTime? to and from JSON strings: a null or blank string reads as null, other text is
 * parsed by DateParseHelper.ToDateTime, and a null value writes JSON null.
 */
using Radar.API.Core.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableDateTimeJsonConverter : JsonConverter<DateTime?>
    {
        public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            if (string.IsNullOrWhiteSpace(value))
                return null;

            return DateParseHelper.ToDateTime(value);
        }

        public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
                writer.WriteNullValue();

            else
            {
                string formattedValue = null;

                // A non-null DateTime.MinValue also writes as JSON null and so reads back as null;
                // other values use the "s" pattern without fractional seconds.
                if (value.Value != DateTime.MinValue)
                    formattedValue = value.Value.ToString("s");

                writer.WriteStringValue(formattedValue);
            }
        }
    }
}
