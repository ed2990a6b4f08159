/*
 * ISO date converter whose output format is set from the attribute's constructor argument.
 */
using Newtonsoft.Json.Converters;

namespace WSLogger.Utils
{
    public class JsonDateFormatConverter : IsoDateTimeConverter
    {
        public JsonDateFormatConverter(string format) : base()
        {
            base.DateTimeFormat = format;
        }
    }
}
