using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os afastamentos em afastamentos.xml: &lt;afastamentos&gt; com um
	/// &lt;afastamento codigo=".." idSituacao=".."/&gt; por afastamento.
	/// </summary>
	public class AfastamentoDataService : RadarBaseDataService
	{
		private class AfastamentoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				return new Afastamento
				{
					Codigo = (uint)XmlDeserializer.GetSafeIntAttribute(doc.DocumentElement, "codigo"),
					IdSituacao = XmlDeserializer.GetSafeUshortAttribute(doc.DocumentElement, "idSituacao")
				};
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				Afastamento afastamento = (Afastamento)objectData;
				XmlSerializer.UpdateAttribute(doc.DocumentElement, "codigo", afastamento.Codigo);
				XmlSerializer.UpdateAttribute(doc.DocumentElement, "idSituacao", afastamento.IdSituacao);
				return doc.DocumentElement.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Afastamento)objectData).Codigo == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((Afastamento)objectData).Codigo = (uint)newId;
			}
		}

		private static AfastamentoDataService instance;

		public static AfastamentoDataService Instance
		{
			get { return instance ?? (instance = new AfastamentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AfastamentoDataService()
		{
			cache = new XmlObjectCacheAllControl(new AfastamentoCacheAssistant(), "afastamentos", "afastamento", "codigo");
		}

		public Afastamento[] Busca(AbreEmpresaResult empresa)
		{
			return (Afastamento[])cache[ArquivoEmpresa(empresa, "afastamentos.xml")].GetAll(typeof(Afastamento));
		}
	}
}
