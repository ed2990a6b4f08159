/*
 * Converts pointers to native date, month/year and time records into managed DateTime, MesAno and
 * Hora values, and a DateTime back into a packed uint. Most overloads read a packed uint, either
 * the ulData field or the pointed-to value, and pass it to Conversao.ParaDateTime. MesAno is then
 * built from the resulting DateTime. The REG_WKMA and REG_WKHMS overloads instead read their
 * fields through XBase getters. Every pointer is dereferenced, so callers must pass valid records.
 */
using System;
using MesAno = ELDETEC.MesAno;
using Conversao = ELDETEC.Conversao;

/// <summary>
/// Converters from native date, month/year and time records to ELDETEC types.
/// </summary>
public class CSharpCPPHelper
{
    public static unsafe DateTime ToDateTime(REG_WKDMA* src) => ELDETEC.Conversao.ParaDateTime(src->ulData);

    public static unsafe DateTime ToDateTime(VALTANODma* src) => ELDETEC.Conversao.ParaDateTime(src->ulData);

    public static unsafe DateTime ToDateTime(uint* src) => ELDETEC.Conversao.ParaDateTime(*src);

    public static uint ToUint(DateTime src) => ELDETEC.Conversao.ParaUint(src);

    public static unsafe MesAno ToMesAno(REG_WKMA* src)
    {
        ushort wMes = XBase.GetMes(src);
        ushort num = XBase.GetAno(src);
        return new MesAno(wMes, num);
    }

    public static unsafe MesAno ToMesAno(REG_WKDMA* src) => new MesAno(ELDETEC.Conversao.ParaDateTime(src->ulData));

    public static unsafe MesAno ToMesAno(VALTANODma* src) => new MesAno(ELDETEC.Conversao.ParaDateTime(src->ulData));

    public static unsafe MesAno ToMesAno(uint* src) => new MesAno(ELDETEC.Conversao.ParaDateTime(*src));

    /// <summary>
    /// Builds MesAno straight from the two values, with no date conversion or range check here.
    /// </summary>
    public static unsafe MesAno ToMesAno(ushort* mes, ushort* ano) => new MesAno(*mes, *ano);

    public static unsafe ELDETEC.Hora ToHora(REG_WKHMS* src)
    {
        // Fields are read seconds first, but Hora takes hour, minute, second.
        int iRegWKHMSseg = XBase.GetSegundo(src);
        int iRegWKHMSmin = XBase.GetMinuto(src);
        int iRegWKHMShor = XBase.GetHora(src);
        return new ELDETEC.Hora(iRegWKHMShor, iRegWKHMSmin, iRegWKHMSseg);
    }

    /// <summary>
    /// Same conversion as ToDateTime(uint*); only the name differs.
    /// </summary>
    public static unsafe DateTime ToDateTimeUlong(uint* src) => ELDETEC.Conversao.ParaDateTime(*src);

    public static unsafe MesAno ToMesAnoUlong(uint* src) => new MesAno(ELDETEC.Conversao.ParaDateTime(*src));
}
