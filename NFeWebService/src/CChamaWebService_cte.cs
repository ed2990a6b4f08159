/*
 * Supplies the CT-e SOAP header element names to the base web-service caller, choosing a different
 * spelling for UF code 50.
 */
using System;
using Nf;
internal class CChamaWebService_cte : CChamaWebService
{
    public CChamaWebService_cte(CChamaWebServiceParam param)
        :
        base(param)
    {
    }
    protected override string OnGetCabecMsg(UInt16 iUF)
    {
        // UF 50 gets "CTeCabecMsg" as the header name; every other UF gets "cteCabecMsg".
        if (iUF == 50)
            return "CTeCabecMsg";
        else
            return "cteCabecMsg";
    }
    protected override string OnGetCabecMsgValue(UInt16 iUF)
    {
        // UF 50 uses "cteCabecMsg" as the value element, which other UFs use as the header name.
        if (iUF == 50)
            return "cteCabecMsg";
        else
            return "cteCabecMsgValue";
    }
}
