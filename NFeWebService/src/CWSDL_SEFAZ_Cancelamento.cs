/*
 * Adapts CWSDL_SEFAZ_V1 to the NfeCancelamento proxy. OnCriar builds the proxy for an endpoint,
 * and OnChamar calls nfeCancelamentoNF. The two name hooks give the class and operation that the
 * dynamic WSDL path looks up.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using NFeWebService.NFe1.NfeCancelamento;

internal class CWSDL_SEFAZ_Cancelamento : CWSDL_SEFAZ_V1
{
	private void LiberarRecursosGerenciados()
	{
	}

	protected override SoapHttpClientProtocol OnCriar(string sURI)
	{
		return new NfeCancelamento(sURI);
	}

	protected override string OnChamar(SoapHttpClientProtocol WSDL, string sCabecMsg, string sDadoscMsg)
	{
		// If WSDL is not an NfeCancelamento, the as cast yields null and the call throws
		// NullReferenceException.
		return (WSDL as NfeCancelamento).nfeCancelamentoNF(sCabecMsg, sDadoscMsg);
	}

	protected override string OnGetServiceName()
	{
		return "NfeCancelamento";
	}

	protected override string OnGetFuncao()
	{
		return "nfeCancelamentoNF";
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				LiberarRecursosGerenciados();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
