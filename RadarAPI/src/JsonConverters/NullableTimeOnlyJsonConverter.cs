/*
 * Converts TimeOnly? to and from JSON strings: a null or blank string reads as null, other text
 * goes to TimeParseHelper.ToTimeOnly, and a null value writes JSON null.
 */
using Radar.API.Core.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableTimeOnlyJsonConverter : JsonConverter<TimeOnly?>
    {
        public override TimeOnly? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            if (string.IsNullOrWhiteSpace(value))
                return null;

            return TimeParseHelper.ToTimeOnly(value);
        }

        /// <summary>
        /// The "r" pattern writes HH:mm:ss, a format ToTimeOnly reads back.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, TimeOnly? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
                writer.WriteNullValue();

            else writer.WriteStringValue(value.Value.ToString("r"));
        }
    }
}
