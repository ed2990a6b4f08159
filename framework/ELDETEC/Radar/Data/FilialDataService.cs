using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Filiais da empresa em filiais.xml: &lt;filiais&gt; com uma &lt;filial id=".."&gt; por
	/// registro; endereço e telefone em elementos filhos.
	/// </summary>
	public class FilialDataService : RadarBaseDataService
	{
		private class FilialCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;

				Filial filial = new Filial();
				filial.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				filial.RazaoSocial = XmlDeserializer.GetSafeAttribute(node, "razaoSocial", "");
				filial.TipoPessoa = XmlDeserializer.GetSafeEnumAttribute(node, "tipoPessoa", TipoPessoa.Juridica);
				filial.CPF_CNPJ = XmlDeserializer.GetSafeAttribute(node, "inscricao", "");
				filial.IdTabelaFeriados = XmlDeserializer.GetSafeUshortAttribute(node, "idTabelaFeriados");
				CentroCustoDataService.LeEndereco(node.SelectSingleNode("endereco"), filial.Endereco);
				CentroCustoDataService.LeTelefone(node.SelectSingleNode("telefone"), filial.Telefone);
				return filial;
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Filial filial = (Filial)objectData;

				XmlSerializer.UpdateAttribute(node, "id", filial.Id);
				XmlSerializer.UpdateAttribute(node, "razaoSocial", filial.RazaoSocial ?? "");
				XmlSerializer.UpdateAttribute(node, "tipoPessoa", filial.TipoPessoa);
				XmlSerializer.UpdateAttribute(node, "inscricao", filial.CPF_CNPJ ?? "");
				XmlSerializer.UpdateAttribute(node, "idTabelaFeriados", filial.IdTabelaFeriados);
				XmlSerializer.RemoveChildElements(node, "endereco");
				CentroCustoDataService.GravaEndereco(XmlSerializer.CreateChildElement(node, "endereco"), filial.Endereco);
				XmlSerializer.RemoveChildElements(node, "telefone");
				CentroCustoDataService.GravaTelefone(XmlSerializer.CreateChildElement(node, "telefone"), filial.Telefone);
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Filial)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				if (newId > ushort.MaxValue)
					throw new WK.WKConsistenciaException("O limite de filiais foi atingido.");
				((Filial)objectData).Id = (ushort)newId;
			}
		}

		private static FilialDataService instance;

		public static FilialDataService Instance
		{
			get { return instance ?? (instance = new FilialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FilialDataService()
		{
			cache = new XmlObjectCacheAllControl(new FilialCacheAssistant(), "filiais", "filial", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "filiais.xml");
		}

		public Filial[] Busca(AbreEmpresaResult empresa)
		{
			return (Filial[])cache[LocalArquivo(empresa)].GetAll(typeof(Filial));
		}

		public Filial Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Filial)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
