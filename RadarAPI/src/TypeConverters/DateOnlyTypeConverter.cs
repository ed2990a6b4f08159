namespace Radar.API.Core.TypeConverters
{
    public class DateOnlyTypeConverter : StringTypeConverterBase<DateOnly>
    {
        /// <summary>
        /// Accepts only the day/month/year and year/month/day patterns of DateParseHelper; anything
        /// else raises InputParseErrorException.
        /// </summary>
        protected override DateOnly Parse(string s) => Helpers.DateParseHelper.ToDateOnly(s);

        /// <summary>
        /// The year/month/day pattern is written with the invariant culture, so the output does not
        /// depend on the server culture.
        /// </summary>
        protected override string ToIsoString(DateOnly source) => source.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }
}
