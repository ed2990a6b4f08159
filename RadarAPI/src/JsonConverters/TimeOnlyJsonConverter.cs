/*
 * Converts TimeOnly to and from JSON strings, parsing through TimeParseHelper.ToTimeOnly and
 * writing HH:mm:ss with the "r" pattern.
 */
using Radar.API.Core.Helpers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class TimeOnlyJsonConverter : JsonConverter<TimeOnly>
    {
        public override TimeOnly Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            // Blank input reads as midnight; since Write never emits null, it comes back as
            // "00:00:00".
            if (string.IsNullOrWhiteSpace(value))
                return TimeOnly.MinValue;

            return TimeParseHelper.ToTimeOnly(value);
        }

        public override void Write(Utf8JsonWriter writer, TimeOnly value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString("r"));
        }
    }
}
