/*
 * String conversion for MonthYear, parsing MM/yyyy, MM/yy or yyyy/MM through DateParseHelper and
 * formatting with MonthYear.ToString.
 */
using Radar.API.Model.Types;

namespace Radar.API.Core.TypeConverters
{
    public class MonthYearTypeConverter : StringTypeConverterBase<MonthYear>
    {
        protected override MonthYear Parse(string s) => Helpers.DateParseHelper.ToMonthYear(s);

        protected override string ToIsoString(MonthYear source) => source.ToString();
    }
}
