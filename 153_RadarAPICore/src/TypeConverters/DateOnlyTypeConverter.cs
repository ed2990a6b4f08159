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
        /// The "d" short date pattern follows the current culture, so the output may not round-trip
        /// through Parse.
        /// </summary>
        protected override string ToIsoString(DateOnly source) => source.ToString("d");
    }
}
