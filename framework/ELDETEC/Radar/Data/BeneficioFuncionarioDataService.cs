using System.Xml;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using WK.Xml;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The benefits that employees hold, in beneficiosFuncionario.xml: one &lt;beneficioFuncionario
	/// id=".." idFuncionario=".." idBeneficio=".." idPlano=".."/&gt; each.
	/// </summary>
	public class BeneficioFuncionarioDataService : RadarBaseDataService
	{
		private class BeneficioFuncionarioCacheAssistant : CacheAssistant<BeneficioFuncionario>
		{
			protected override BeneficioFuncionario Le(XmlNode node)
			{
				return new BeneficioFuncionario
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					IdBeneficio = XmlDeserializer.GetSafeUshortAttribute(node, "idBeneficio"),
					IdPlano = XmlDeserializer.GetSafeUshortAttribute(node, "idPlano")
				};
			}

			protected override void Grava(XmlNode node, BeneficioFuncionario registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", registro.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "idBeneficio", registro.IdBeneficio);
				XmlSerializer.UpdateAttribute(node, "idPlano", registro.IdPlano);
			}

			protected override bool EhInclusao(BeneficioFuncionario registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(BeneficioFuncionario registro, long id)
			{
				registro.Id = (uint)id;
			}
		}

		private static BeneficioFuncionarioDataService instance;

		public static BeneficioFuncionarioDataService Instance
		{
			get { return instance ?? (instance = new BeneficioFuncionarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private BeneficioFuncionarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new BeneficioFuncionarioCacheAssistant(), "beneficiosFuncionario", "beneficioFuncionario", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "beneficiosFuncionario.xml");
		}

		public BeneficioFuncionario[] Busca(AbreEmpresaResult empresa)
		{
			return (BeneficioFuncionario[])cache[LocalArquivo(empresa)].GetAll(typeof(BeneficioFuncionario));
		}
	}
}
