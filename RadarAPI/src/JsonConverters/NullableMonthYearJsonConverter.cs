/*
 * Converts MonthYear? to and from JSON strings: a null or blank string reads as null, other text
 * goes to DateParseHelper.ToMonthYear, and a null value writes JSON null.
 */
using Radar.API.Core.Helpers;
using Radar.API.Model.Types;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Radar.API.Core.JsonConverters
{
    public sealed class NullableMonthYearJsonConverter : JsonConverter<MonthYear?>
    {
        public override MonthYear? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            // Unlike MonthYearJsonConverter, "00/0000" is not treated as empty here; it reaches
            // ToMonthYear, where month 00 fails and InputParseErrorException is thrown.
            if (string.IsNullOrWhiteSpace(value))
                return null;

            return DateParseHelper.ToMonthYear(value);
        }

        public override void Write(Utf8JsonWriter writer, MonthYear? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
                writer.WriteNullValue();

            else
            {
                string formattedValue = null;

                if (value.Value.Date != DateOnly.MinValue)
                    formattedValue = value.ToString();

                writer.WriteStringValue(formattedValue);
            }
        }
    }
}
