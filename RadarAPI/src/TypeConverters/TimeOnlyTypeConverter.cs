/*
 * String conversion for TimeOnly, parsing via TimeParseHelper.ToTimeOnly and formatting as
 * HH:mm:ss with "r".
 */
namespace Radar.API.Core.TypeConverters
{
    public class TimeOnlyTypeConverter : StringTypeConverterBase<TimeOnly>
    {
        protected override TimeOnly Parse(string s) => Helpers.TimeParseHelper.ToTimeOnly(s);

        protected override string ToIsoString(TimeOnly source) => source.ToString("r");
    }
}
