using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The information of the employees' pay sheets (Informações da Folha), in the month's file of
	/// the company, fopaMMAA.xml (month and the year's last two digits): &lt;info idCalculo
	/// idFuncionario tipoFolha tipo&gt; each, with its values (&lt;valor tipo valor&gt;).
	/// </summary>
	public class FolhaFuncionarioInfoDataService : RadarBaseDataService
	{
		private static FolhaFuncionarioInfoDataService instance;

		public static FolhaFuncionarioInfoDataService Instance
		{
			get { return instance ?? (instance = new FolhaFuncionarioInfoDataService()); }
		}

		public static string LocalArquivo(AbreEmpresaResult empresa, Competencia competencia)
		{
			return ArquivoEmpresa(empresa, string.Format("fopa{0:D2}{1:D2}.xml", competencia.Mes, competencia.Ano % 100));
		}

		/// <summary>Saves the information, each in place of the one of its calculation, employee and kind.</summary>
		public void Grava(AbreEmpresaResult empresa, ref FolhaFuncionarioInfoCollection infos, object transacao)
		{
			foreach (IGrouping<Competencia, FolhaFuncionarioInfo> mes in infos.GroupBy(i => i.Competencia))
			{
				string arquivo = LocalArquivo(empresa, mes.Key);
				XDocument doc = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("informacoesFolha"));
				foreach (FolhaFuncionarioInfo info in mes)
				{
					doc.Root.Elements("info").Where(e => (uint)e.Attribute("idCalculo") == info.IdCalculo && (uint)e.Attribute("idFuncionario") == info.IdFuncionario
						&& (string)e.Attribute("tipo") == info.TipoInformacao.ToString()).Remove();
					doc.Root.Add(new XElement("info", new XAttribute("idCalculo", info.IdCalculo), new XAttribute("idFuncionario", info.IdFuncionario),
						new XAttribute("tipoFolha", info.TipoFolha), new XAttribute("tipo", info.TipoInformacao),
						info.GetValores().Select(v => new XElement("valor", new XAttribute("tipo", v.Tipo), new XAttribute("valor", v.Valor.ToString(CultureInfo.InvariantCulture))))));
				}
				doc.Save(arquivo);
			}
		}
	}
}
