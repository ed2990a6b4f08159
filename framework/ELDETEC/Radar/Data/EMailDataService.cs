/*
 * Keeps one mail account per company in contaEmail.xml as a single record. Busca and Grava both
 * use the assistant's fixed RegistroUnico key, so saving overwrites the one account instead of
 * adding another. The assistant maps the element's attributes to InformacaoContaEMail properties
 * and back, and text written as null comes back as "".
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The company's mail account in contaEmail.xml: &lt;contaEmail&gt;&lt;conta id="1" endereco host
	/// porta usuario senha ssl confirmacaoLeitura/&gt;&lt;/contaEmail&gt;.
	/// </summary>
	public class EMailDataService : RadarBaseDataService
	{
		/// <summary>
		/// The Portuguese attribute names map to English property names: endereco to EmailAddress,
		/// porta to Port, usuario to UserName, senha to Password, ssl to EnableSsl and
		/// confirmacaoLeitura to RequestConfirmation.
		/// </summary>
		private class ContaCacheAssistant : RegistroUnicoCacheAssistant<InformacaoContaEMail>
		{
			protected override InformacaoContaEMail Le(XmlNode node)
			{
				return new InformacaoContaEMail
				{
					EmailAddress = XmlDeserializer.GetSafeAttribute(node, "endereco", ""),
					Host = XmlDeserializer.GetSafeAttribute(node, "host", ""),
					Port = XmlDeserializer.GetSafeIntAttribute(node, "porta"),
					UserName = XmlDeserializer.GetSafeAttribute(node, "usuario", ""),
					Password = XmlDeserializer.GetSafeAttribute(node, "senha", ""),
					EnableSsl = XmlDeserializer.GetSafeBoolAttribute(node, "ssl"),
					RequestConfirmation = XmlDeserializer.GetSafeBoolAttribute(node, "confirmacaoLeitura")
				};
			}

			protected override void GravaCampos(XmlNode node, InformacaoContaEMail conta)
			{
				XmlSerializer.UpdateAttribute(node, "endereco", conta.EmailAddress ?? "");
				XmlSerializer.UpdateAttribute(node, "host", conta.Host ?? "");
				XmlSerializer.UpdateAttribute(node, "porta", conta.Port);
				XmlSerializer.UpdateAttribute(node, "usuario", conta.UserName ?? "");
				XmlSerializer.UpdateAttribute(node, "senha", conta.Password ?? "");
				XmlSerializer.UpdateAttribute(node, "ssl", conta.EnableSsl);
				XmlSerializer.UpdateAttribute(node, "confirmacaoLeitura", conta.RequestConfirmation);
			}
		}

		private static EMailDataService instance;

		public static EMailDataService Instance
		{
			get { return instance ?? (instance = new EMailDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EMailDataService()
		{
			// Root "contaEmail", item "conta", keyed by the "id" attribute, as in the layout
			// above.
			cache = new XmlObjectCacheAllControl(new ContaCacheAssistant(), "contaEmail", "conta", "id");
		}

		/// <summary>The company's account, or null when it has none.</summary>
		public InformacaoContaEMail Busca(AbreEmpresaResult empresa)
		{
			// Unlike the direct casts elsewhere, as gives null both for a missing record and for
			// any result that is not an InformacaoContaEMail.
			return cache[ArquivoEmpresa(empresa, "contaEmail.xml")].Get(ContaCacheAssistant.RegistroUnico) as InformacaoContaEMail;
		}

		public void Grava(AbreEmpresaResult empresa, InformacaoContaEMail conta)
		{
			// Always saved under RegistroUnico, whatever the account holds.
			cache[ArquivoEmpresa(empresa, "contaEmail.xml")].Save(ContaCacheAssistant.RegistroUnico, conta);
		}
	}
}
