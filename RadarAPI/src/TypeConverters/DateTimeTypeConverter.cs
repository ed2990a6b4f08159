/*
 * String conversion for DateTime, parsing via DateParseHelper.ToDateTime and formatting with the
 * sortable "s" pattern.
 */
namespace Radar.API.Core.TypeConverters
{
    public class DateTimeTypeConverter : StringTypeConverterBase<DateTime>
    {
        protected override DateTime Parse(string s) => Helpers.DateParseHelper.ToDateTime(s);

        protected override string ToIsoString(DateTime source) => source.ToString("s");
    }
}
