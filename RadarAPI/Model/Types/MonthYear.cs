using System.Globalization;

namespace Radar.API.Model.Types
{
    /// <summary>
    /// Mês/ano (competência): a data no primeiro dia do mês.
    /// </summary>
    public readonly struct MonthYear : IEquatable<MonthYear>
    {
        public MonthYear(DateOnly date) => Date = new DateOnly(date.Year, date.Month, 1);

        public DateOnly Date { get; }

        public bool Equals(MonthYear other) => Date == other.Date;

        public override bool Equals(object obj) => obj is MonthYear other && Equals(other);

        public override int GetHashCode() => Date.GetHashCode();

        /// <summary>
        /// 'MM/yyyy', um dos formatos que DateParseHelper.ToMonthYear lê.
        /// </summary>
        public override string ToString() => Date.ToString("MM/yyyy", CultureInfo.InvariantCulture);
    }
}
