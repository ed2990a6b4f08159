/*
 * Stores each company's notice settings as comunicacao elements in comunicacoesVencimento.xml;
 * each setting holds an email, the expiry types and options to warn about, and a number of days.
 * The nested assistant maps each setting to its element's attributes field by field and numbers
 * new ones. Busca, Grava and Exclui reach the file through a cache created in the private
 * constructor and keyed by the company's file path.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's notice settings in comunicacoesVencimento.xml: one &lt;comunicacao id email
	/// tipoVencimento tipoOpcaoVencimentos dias encaminharVencimentoCNHEmpregado/&gt; each, the flags
	/// by name separated by commas.
	/// </summary>
	public class ComunicadoVencimentoDataService : RadarBaseDataService
	{
		private class ComunicacaoCacheAssistant : CacheAssistant<ComunicacaoVencimento>
		{
			protected override ComunicacaoVencimento Le(XmlNode node)
			{
				// Missing attributes fall back as follows: email becomes empty text and both flag
				// sets become Nenhum, while dias and the CNH flag take their readers' defaults.
				return new ComunicacaoVencimento
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Email = XmlDeserializer.GetSafeAttribute(node, "email", ""),
					TipoVencimento = XmlDeserializer.GetSafeEnumAttribute(node, "tipoVencimento", TipoVencimento.Nenhum),
					TipoOpcaoVencimentos = XmlDeserializer.GetSafeEnumAttribute(node, "tipoOpcaoVencimentos", TipoOpcaoVencimento.Nenhum),
					Dias = XmlDeserializer.GetSafeIntAttribute(node, "dias"),
					EncaminharVencimentoCNHEmpregado = XmlDeserializer.GetSafeBoolAttribute(node, "encaminharVencimentoCNHEmpregado")
				};
			}

			protected override void Grava(XmlNode node, ComunicacaoVencimento comunicacao)
			{
				XmlSerializer.UpdateAttribute(node, "id", comunicacao.Id);
				// A null Email is written as empty text, which Le reads back as empty, so null
				// does not survive a round trip.
				XmlSerializer.UpdateAttribute(node, "email", comunicacao.Email ?? "");
				XmlSerializer.UpdateAttribute(node, "tipoVencimento", comunicacao.TipoVencimento);
				XmlSerializer.UpdateAttribute(node, "tipoOpcaoVencimentos", comunicacao.TipoOpcaoVencimentos);
				XmlSerializer.UpdateAttribute(node, "dias", comunicacao.Dias);
				XmlSerializer.UpdateAttribute(node, "encaminharVencimentoCNHEmpregado", comunicacao.EncaminharVencimentoCNHEmpregado);
			}

			protected override bool EhInclusao(ComunicacaoVencimento comunicacao)
			{
				return comunicacao.Id == 0;
			}

			protected override void SetId(ComunicacaoVencimento comunicacao, long id)
			{
				// The cache's long id is narrowed to the ushort Id by IdUshort, which is given the
				// register's name.
				comunicacao.Id = IdUshort(id, "comunicações de vencimento");
			}
		}

		private static ComunicadoVencimentoDataService instance;

		public static ComunicadoVencimentoDataService Instance
		{
			get { return instance ?? (instance = new ComunicadoVencimentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ComunicadoVencimentoDataService()
		{
			// The arguments are the root comunicacoesVencimento, the item comunicacao and the key
			// attribute id.
			cache = new XmlObjectCacheAllControl(new ComunicacaoCacheAssistant(), "comunicacoesVencimento", "comunicacao", "id");
		}

		public ComunicacaoVencimento[] Busca(AbreEmpresaResult empresa)
		{
			return (ComunicacaoVencimento[])cache[ArquivoEmpresa(empresa, "comunicacoesVencimento.xml")].GetAll(typeof(ComunicacaoVencimento));
		}

		/// <summary>A new setting (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ComunicacaoVencimento comunicacao)
		{
			cache[ArquivoEmpresa(empresa, "comunicacoesVencimento.xml")].Save(comunicacao.Id, comunicacao);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[ArquivoEmpresa(empresa, "comunicacoesVencimento.xml")].Delete(id);
		}
	}
}
