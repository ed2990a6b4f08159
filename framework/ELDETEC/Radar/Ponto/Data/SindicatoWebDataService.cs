/*
 * Reads unions' web agreements from one sindicatosWeb.xml in the installation's data folder,
 * shared by all companies rather than kept per company. The nested assistant maps each
 * <registroSindicato> to a RegistroSindicato keyed by its Guid text. The service offers a full
 * list and a lookup by that Guid.
 */
using System;
using System.IO;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The unions' agreements for web punches in sindicatosWeb.xml, in the data folder beside the
	/// companies (they name the branch by its CNPJ): a &lt;registroSindicato id="guid" codigoCliente
	/// cnpjSindicato cnpjFilial inicioPeriodo fimPeriodo/&gt; per agreement.
	/// </summary>
	public class SindicatoWebDataService : RadarBaseDataService
	{
		private class RegistroSindicatoCacheAssistant : CacheAssistant<RegistroSindicato>
		{
			protected override RegistroSindicato Le(XmlNode node)
			{
				return new RegistroSindicato
				{
					Id = new Guid(XmlDeserializer.GetSafeAttribute(node, "id", "")),
					CodigoCliente = XmlDeserializer.GetSafeAttribute(node, "codigoCliente", ""),
					CNPJSindicato = XmlDeserializer.GetSafeAttribute(node, "cnpjSindicato", ""),
					CNPJFilial = XmlDeserializer.GetSafeAttribute(node, "cnpjFilial", ""),
					InicioPeriodo = XmlDeserializer.GetSafeDateAttribute(node, "inicioPeriodo"),
					FimPeriodo = XmlDeserializer.GetSafeDateAttribute(node, "fimPeriodo")
				};
			}

			protected override void Grava(XmlNode node, RegistroSindicato registro)
			{
				// Guid.ToString gives the hyphenated form, which is the same text Le builds with
				// id.ToString(), so lookups find the key written here.
				XmlSerializer.UpdateAttribute(node, "id", registro.Id.ToString());
				XmlSerializer.UpdateAttribute(node, "codigoCliente", registro.CodigoCliente ?? "");
				XmlSerializer.UpdateAttribute(node, "cnpjSindicato", registro.CNPJSindicato ?? "");
				XmlSerializer.UpdateAttribute(node, "cnpjFilial", registro.CNPJFilial ?? "");
				XmlSerializer.UpdateAttribute(node, "inicioPeriodo", registro.InicioPeriodo);
				XmlSerializer.UpdateAttribute(node, "fimPeriodo", registro.FimPeriodo);
			}

			protected override bool EhInclusao(RegistroSindicato registro)
			{
				// An agreement is never treated as new, and SetId throws: each agreement must
				// already carry its Guid.
				return false;
			}

			protected override void SetId(RegistroSindicato registro, long id)
			{
				throw new InvalidOperationException("O acordo é gravado pelo seu id.");
			}
		}

		private static SindicatoWebDataService instance;

		public static SindicatoWebDataService Instance
		{
			get { return instance ?? (instance = new SindicatoWebDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private SindicatoWebDataService()
		{
			cache = new XmlObjectCacheAllControl(new RegistroSindicatoCacheAssistant(), "sindicatosWeb", "registroSindicato", "id");
		}

		private static string Arquivo
		{
			// The path is rebuilt from RadarInstalacao.DiretorioDados on every access, and it is
			// the same for all companies.
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "sindicatosWeb.xml"); }
		}

		public RegistroSindicato[] Busca()
		{
			return (RegistroSindicato[])cache[Arquivo].GetAll(typeof(RegistroSindicato));
		}

		public RegistroSindicato Le(Guid id)
		{
			return (RegistroSindicato)cache[Arquivo].Get(id.ToString());
		}
	}
}
