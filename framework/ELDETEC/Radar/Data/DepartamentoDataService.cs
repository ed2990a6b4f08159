using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Departamentos da empresa em departamentos.xml: &lt;departamentos&gt; com um
	/// &lt;departamento id codigo descricao/&gt; por registro.
	/// </summary>
	public class DepartamentoDataService : RadarBaseDataService
	{
		private class DepartamentoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				return new Departamento
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					CodigoUtilizado = XmlDeserializer.GetSafeAttribute(node, "codigo", ""),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "")
				};
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Departamento departamento = (Departamento)objectData;
				XmlSerializer.UpdateAttribute(node, "id", departamento.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", departamento.CodigoUtilizado ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", departamento.Descricao ?? "");
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Departamento)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				if (newId > ushort.MaxValue)
					throw new WK.WKConsistenciaException("O limite de departamentos foi atingido.");
				((Departamento)objectData).Id = (ushort)newId;
			}
		}

		private static DepartamentoDataService instance;

		public static DepartamentoDataService Instance
		{
			get { return instance ?? (instance = new DepartamentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private DepartamentoDataService()
		{
			cache = new XmlObjectCacheAllControl(new DepartamentoCacheAssistant(), "departamentos", "departamento", "id");
		}

		public Departamento[] Busca(AbreEmpresaResult empresa)
		{
			return (Departamento[])cache[ArquivoEmpresa(empresa, "departamentos.xml")].GetAll(typeof(Departamento));
		}
	}
}
