using System.IO;
using System.Xml.Linq;
using ELDETEC.Radar;

namespace Folha
{
	/// <summary>
	/// Relatórios > Vales-Transporte > Sodexo: Alelo's order window for Sodexo. The branch and folder of the
	/// last order stay in the company's FPEXPSODEXO.xml (the file DFSobrescreveFPPN's list names) and come
	/// back when the window opens.
	/// </summary>
	public class ExportacaoSodexoForm : ExportacaoPedidoAleloForm
	{
		public ExportacaoSodexoForm()
		{
			Name = "ExportacaoSodexoForm";
			if (File.Exists(Arquivo))
			{
				XElement ultima = XElement.Load(Arquivo);
				filialTextBox.IdFilial = (ushort)((int?)ultima.Attribute("idFilial") ?? 0);
				caminhoTextBox.Text = (string)ultima.Attribute("caminho") ?? caminhoTextBox.Text;
			}
		}

		private static string Arquivo
		{
			get { return Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, RadarInstance.EmpresaAtual.Empresa), "FPEXPSODEXO.xml"); }
		}

		protected override string Operadora
		{
			get { return "Sodexo"; }
		}

		protected override void Gerou()
		{
			new XElement("exportacaoSodexo", new XAttribute("idFilial", filialTextBox.IdFilial), new XAttribute("caminho", caminhoTextBox.Text.Trim())).Save(Arquivo);
		}
	}
}
