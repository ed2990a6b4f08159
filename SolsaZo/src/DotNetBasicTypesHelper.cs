/*
 * Bridges native string, currency, date and time records to .NET values. Each ToNetString overload
 * hands its record type to the matching XBase converter. For CStringW, the length and character
 * buffer are read separately. ToDecimal rescales OLE currency values to a requested number of
 * decimal places. The REG_WKHMS and REG_WKDMA helpers write a TimeSpan or DateTime into a native
 * record, or read a date back with a range guard.
 */
using System;

public class DotNetBasicTypesHelper
{
    public static unsafe string ToNetString(_ISOCounts* src)
    {
        return XBase.ISOCountsToString(src);
    }

    public static unsafe string ToNetString(_ISOCounts2* src)
    {
        return XBase.ISOCounts2ToString(src);
    }

    public static unsafe string ToNetString(_OrgWK_ps* src)
    {
        return XBase.OrgWKToString(src);
    }

    public static unsafe string ToNetString(_ps_Nome100ISO* src)
    {
        return XBase.Nome100ISOToString(src);
    }

    public static unsafe string ToNetString(_ps_CBO* src)
    {
        return XBase.CBOToString(src);
    }

    public static unsafe string ToNetString(_ps_Declaracao* src)
    {
        return XBase.DeclaracaoToString(src);
    }

    public static unsafe string ToNetString(_ps_YesNo* src)
    {
        return XBase.YesNoToString(src);
    }

    public static unsafe string ToNetString(_ps_NoncomplianceCounts* src)
    {
        return XBase.NoncomplianceCountsToString(src);
    }

    public static unsafe string ToNetString(_ps_NoncomplianceCounts2* src)
    {
        return XBase.NoncomplianceCounts2ToString(src);
    }

    public static unsafe string ToNetString(ATL.CStringW* src)
    {
        // The length is read first and passed with the buffer, so the character count comes from
        // the string object itself.
        uint numElements = (uint)XBase.GetLength(src);
        return XBase.CharsToString(XBase.GetString(src), numElements);
    }

    public static unsafe decimal ToDecimal(tagCY* src, int decimais)
    {
        int multiplicador = 10000;
        int dez = 10;
        // FromOACurrency divides the int64 by 10,000, giving four fractional places; with decimais
        // of 4 or less, that value is returned unchanged.
        decimal valor = decimal.FromOACurrency(src->int64);
        if (decimais <= 4)
            return valor;
        // Formatting with pt-BR, whose decimal separator is a comma, tests whether a fractional
        // part is printed; both branches then divide by ten once per place beyond four.
        int lastIndexOf = valor.ToString((IFormatProvider)new System.Globalization.CultureInfo("pt-BR")).LastIndexOf(',');
        // With no comma the value has no fractional digits, so it is divided by ten for each
        // place beyond four.
        if (lastIndexOf == -1)
        {
            for (int i = 4; i < decimais; ++i)
                valor /= (decimal)dez;
            return valor;
        }
        // The int64 always carries four places: for example an int64 of 123456 gives a valor of
        // 12.3456, and decimais 6 divides twice more, giving 0.123456.
        int num1 = 4;
        if (num1 < decimais)
        {
            int num2 = decimais - num1;
            do
            {
                decimal d = (decimal)dez;
                valor /= d;
                --num2;
            }
            while (num2 > 0);
        }
        return valor;
    }

    public static unsafe decimal ToDecimal(tagCY* src) => decimal.FromOACurrency(src->int64);

    public static unsafe void TimeSpanToREG_WKHMS(REG_WKHMS* regWKHMS, TimeSpan timeSpan)
    {
        // Only the Hours, Minutes and Seconds components are used, so days and milliseconds are
        // dropped; for example, 1 day 2 hours stores 2 hours.
        int seconds = timeSpan.Seconds;
        int minutes = timeSpan.Minutes;
        int hours = timeSpan.Hours;
        XBase.SetHMS(regWKHMS, hours, minutes, seconds);
    }

    public static unsafe void DateTimeToREG_WKDMA(REG_WKDMA* regWKDMA, DateTime data)
    {
        // A default DateTime (MinValue) leaves the record untouched, so an unset date never
        // overwrites stored data.
        if (!(data > DateTime.MinValue))
            return;
        XBase.SetDMA(regWKDMA, (ushort)data.Day, (ushort)data.Month, (ushort)data.Year);
    }

    public static unsafe DateTime REG_WKDMAToDateTime(REG_WKDMA* regWKDMA)
    {
        DateTime dateTime1 = new DateTime();
        // The packed value is accepted only from 2 to 1048247; outside that range, the default
        // DateTime is returned.
        uint regWKDMAL = (uint)regWKDMA->iRegWKDMAL;
        int num;
        if (regWKDMAL >= 2U && regWKDMAL <= 1048247U)
            num = 1;
        else
            num = 0;
        if (num != 0)
        {
            // The DateTime constructor throws ArgumentOutOfRangeException if the stored year,
            // month and day do not form a valid date.
            DateTime dateTime2 = new DateTime(XBase.GetAno(regWKDMA), XBase.GetMes(regWKDMA), XBase.GetDia(regWKDMA));
            dateTime1 = dateTime2;
        }
        return dateTime1;
    }

    public static unsafe string ToNetString(CCWK_IDsAgentes* src)
    {
        return XBase.IDsAgentesToString(src);
    }

    public static unsafe string ToNetString(CCIds* src)
    {
        return XBase.CCIdsToString(src);
    }

    public static unsafe string ToNetString(std.u16string* src)
    {
        return XBase.U16StringToString(src);
    }

    public static unsafe string ToNetString(s_WK_TempoRelogio* src)
    {
        return XBase.TempoRelogioToString(src);
    }
}
