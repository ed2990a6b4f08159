using System.Xml.Linq;
using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>Base of the payroll's data services: what they read of the company beside its records.</summary>
	public abstract class RadarFolhaDataServiceBase : RadarBaseDataService
	{
		/// <summary>
		/// The company's customization as the payroll reads it: the &lt;personalizacao&gt; element of
		/// its empresa.xml (razaoSocialEscritorio: the accounting office that keeps it). The licence is not held here: the
		/// number of employees it allows reads as none, whatever the file holds.
		/// </summary>
		public static void LeInformacoesPersonalizacao(AbreEmpresaResult empresa, out RadarPersonalizacaoFolhaInfo personalizacao)
		{
			RadarPersonalizacaoBaseInfo baseInfo = RadarInstance.LePersonalizacaoEmpresaAtual(empresa);
			XElement elemento = XDocument.Load(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa.Empresa) + "empresa.xml").Root.Element("personalizacao");
			personalizacao = new RadarPersonalizacaoFolhaInfo
			{
				CopiaEscritorio = baseInfo.CopiaEscritorio,
				CodigoCliente = baseInfo.CodigoCliente,
				RazaoSocialEscritorio = elemento != null ? (string)elemento.Attribute("razaoSocialEscritorio") ?? "" : ""
			};
		}
	}
}
