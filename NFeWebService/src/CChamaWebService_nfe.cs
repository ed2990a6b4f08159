/*
 * Supplies the NF-e SOAP header element names to the base caller; unlike the CT-e variant, they
 * ignore the UF.
 */
using System;
using Nf;
internal class CChamaWebService_nfe : CChamaWebService
{
    public CChamaWebService_nfe(CChamaWebServiceParam param)
        :
        base(param)
    {
    }
    protected override string OnGetCabecMsg(UInt16 iUF)
    {
        return "nfeCabecMsg";
    }
    protected override string OnGetCabecMsgValue(UInt16 iUF)
    {
        return "nfeCabecMsgValue";
    }
}
