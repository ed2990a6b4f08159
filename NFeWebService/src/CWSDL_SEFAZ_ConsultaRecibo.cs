/*
 * Adapts CWSDL_SEFAZ_V1 to the NfeRetRecepcao proxy. OnCriar creates it for a URI, and OnChamar
 * passes the header and data messages to nfeRetRecepcao. The name hooks let the dynamic WSDL path
 * find the same class and operation.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using NFeWebService.NFe1.NfeRetRecepcao;
internal class CWSDL_SEFAZ_ConsultaRecibo : CWSDL_SEFAZ_V1
{
	private void LiberarRecursosGerenciados()
	{
	}

	protected override SoapHttpClientProtocol OnCriar(string sURI)
	{
		return new NfeRetRecepcao(sURI);
	}

	protected override string OnChamar(SoapHttpClientProtocol WSDL, string sCabecMsg, string sDadoscMsg)
	{
		return (WSDL as NfeRetRecepcao).nfeRetRecepcao(sCabecMsg, sDadoscMsg);
	}

	protected override string OnGetServiceName()
	{
		return "NfeRetRecepcao";
	}

	protected override string OnGetFuncao()
	{
		return "nfeRetRecepcao";
	}

	/// <summary>
	/// Both branches end in base.Dispose, and the finally makes the base cleanup run even if
	/// LiberarRecursosGerenciados throws.
	/// </summary>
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
