using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Employee situations in situacao.xml (the file that AjustaSituacoes checks): one &lt;situacao id=".." codigo=".." descricao=".." idPadrao=".."/&gt; each.
	/// </summary>
	public class SituacaoDataService : RadarBaseDataService
	{
		private class SituacaoCacheAssistant : CacheAssistant<Situacao>
		{
			protected override Situacao Le(XmlNode node)
			{
				Situacao registro = new Situacao();
				registro.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				registro.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				registro.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				registro.IdPadrao = XmlDeserializer.GetSafeUshortAttribute(node, "idPadrao");
				return registro;
			}

			protected override void Grava(XmlNode node, Situacao registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", registro.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", registro.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "idPadrao", registro.IdPadrao);
			}

			protected override bool EhInclusao(Situacao registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(Situacao registro, long id)
			{
				registro.Id = (ushort)id;
			}
		}

		private static SituacaoDataService instance;

		public static SituacaoDataService Instance
		{
			get { return instance ?? (instance = new SituacaoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private SituacaoDataService()
		{
			cache = new XmlObjectCacheAllControl(new SituacaoCacheAssistant(), "situacoes", "situacao", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "situacao.xml");
		}

		public Situacao[] Busca(AbreEmpresaResult empresa)
		{
			return ((Situacao[])cache[LocalArquivo(empresa)].GetAll(typeof(Situacao))).OrderBy(r => r.Codigo).ToArray();
		}

		public Situacao Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Situacao)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
