/*
 * Supplies the NF-e distribution and download web-service calls as two subclasses of
 * CChamaWebService_nfe, each overriding hooks that the base class calls. Both return a fixed
 * service name and operation name, whatever the version or UF passed in. The other hooks they
 * override return null, so no header, static call, data type or return type is supplied from here.
 */
using System.Xml; 
using System.Data.Odbc; 
using System.EnterpriseServices;

using System.Xml.XPath; 
using metodo_bd; 
using crypto_pro; 
using local_impressao;

// nItemChamarWebService_NFe8
class CChamaWebService_nfeDistDFeInteresse100: CChamaWebService_nfe {
	/// <summary>
	/// The header and its value both return null for every UF. The namespace in the comment below
	/// is not used by this code.
	/// </summary>
	protected override string OnGetCabecMsg(ushort iUF) {
		/* De acordo com o manual de integração:
		xmlns="http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe/NFeDistribuicaoDFeSoap" */
		return null;
	}
	protected override string OnGetCabecMsgValue(ushort iUF) {
		return null;
	}
	/// <summary>
	/// Returns null whatever the version, UF or message node passed in.
	/// </summary>
	protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg) {
		return null;
	}
	protected override string OnGetServiceName(string sVersaoDados_CabecMsg, ushort iUF) {
		return "NFeDistribuicaoDFe";
	}
	/// <summary>
	/// The operation name starts with lowercase "nfe", while the service name above starts with
	/// "NFe".
	/// </summary>
	protected override string OnGetFuncao(string sVersaoDados_CabecMsg, ushort iUF) {
		/* Conforme o Manual de Integração:
		NFeDistribuicaoDFe(nfeCabecMsg cabecMsg, nfeDadosMsgZip nfeDadosMsg) */
		return "nfeDistDFeInteresse";
	}// OnGetFuncao()
}; // '100





// nItemChamarWebService_NFe_DownloadNF
class CChamaWebService_NfeDownloadNF100: CChamaWebService_nfe {
	protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg) {
		return null;
	}
	protected override string OnGetServiceName(string sVersaoDados_CabecMsg, ushort iUF) {
		return "NfeDownloadNF";
	}
	protected override string OnGetFuncao(string sVersaoDados_CabecMsg, ushort iUF) {
		/* Conforme o Manual de Integração:
		NfeDownloadNF(nfeCabecMsg cabecMsg, nfeDadosMsgZip nfeDadosMsg) */
		return "nfeDownloadNF";
	}// OnGetFuncao()
	/// <summary>
	/// The data-message type and the return type both return null for every version and UF.
	/// </summary>
	protected override string OnGetTipoDadoscMsg(string sVersaoDados_CabecMsg, ushort iUF) {
		return null;
	}
	protected override string OnGetTipoRetorno(string sVersaoDados_CabecMsg, ushort iUF) {
		return null;
	}// OnGetTipoRetorno()
}; // '100
