/*
 * Adapts CWSDL_SEFAZ_V1 to the NfeInutilizacao proxy. OnCriar builds it for an endpoint, and
 * OnChamar sends the two message strings through nfeInutilizacaoNF. The name hooks feed the
 * dynamic WSDL path.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using NFeWebService.NFe1.NfeInutilizacao;

internal class CWSDL_SEFAZ_Inutilizacao : CWSDL_SEFAZ_V1
{
	private void LiberarRecursosGerenciados()
	{
	}

	protected override SoapHttpClientProtocol OnCriar(string sURI)
	{
		return new NfeInutilizacao(sURI);
	}

	protected override string OnChamar(SoapHttpClientProtocol WSDL, string sCabecMsg, string sDadoscMsg)
	{
		// The as cast gives null for a proxy of any other type, so WSDL must be the object that
		// OnCriar returned.
		return (WSDL as NfeInutilizacao).nfeInutilizacaoNF(sCabecMsg, sDadoscMsg);
	}

	protected override string OnGetServiceName()
	{
		return "NfeInutilizacao";
	}

	protected override string OnGetFuncao()
	{
		return "nfeInutilizacaoNF";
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
