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
		private class AfastamentoCacheAssistant : CacheAssistant<Afastamento>
		{
			protected override Afastamento Le(XmlNode node)
			{
				return new Afastamento
				{
					Codigo = (uint)XmlDeserializer.GetSafeIntAttribute(node, "codigo"),
					IdSituacao = XmlDeserializer.GetSafeUshortAttribute(node, "idSituacao")
				};
			}

			protected override void Grava(XmlNode node, Afastamento afastamento)
			{
				XmlSerializer.UpdateAttribute(node, "codigo", afastamento.Codigo);
				XmlSerializer.UpdateAttribute(node, "idSituacao", afastamento.IdSituacao);
			}

			protected override bool EhInclusao(Afastamento afastamento)
			{
				return afastamento.Codigo == 0;
			}

			protected override void SetId(Afastamento afastamento, long id)
			{
				afastamento.Codigo = (uint)id;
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
