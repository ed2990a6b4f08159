/*
 * Adapts CWSDL_SEFAZ_V1 to the NfeRecepcao proxy. OnCriar builds it for a URI, and OnChamar calls
 * nfeRecepcaoLote with the header and data messages.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using NFeWebService.NFe1.NfeRecepcao;
internal class CWSDL_SEFAZ_RecepcaoLote : CWSDL_SEFAZ_V1
{
	private void LiberarRecursosGerenciados()
	{
	}

	protected override SoapHttpClientProtocol OnCriar(string sURI)
	{
		return new NfeRecepcao(sURI);
	}

	protected override string OnChamar(SoapHttpClientProtocol WSDL, string sCabecMsg, string sDadoscMsg)
	{
		return (WSDL as NfeRecepcao).nfeRecepcaoLote(sCabecMsg, sDadoscMsg);
	}

	protected override string OnGetServiceName()
	{
		// The dynamic path creates the class by this name and invokes the operation named by
		// OnGetFuncao, so the two must agree with the WSDL.
		return "NfeRecepcao";
	}

	protected override string OnGetFuncao()
	{
		return "nfeRecepcaoLote";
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
