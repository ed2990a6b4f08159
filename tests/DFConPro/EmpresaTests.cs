using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFConPro
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir and Fechar Empresa: the sample company's councils fill the list, ready for an
		/// inclusion; Fechar Empresa empties it and locks the fields.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Assert.Equal("Conselhos Profissionais", janela.Text);
				Apoio.AbreEmpresa(janela);
				Assert.Equal("Conselhos Profissionais - 0001 - Empresa Exemplo Ltda", janela.Text);
				Assert.Equal(new[] { "1", "2" }, Tela.Codigos(janela));
				Assert.Equal("CREA", Apoio.Grade(janela, "wkGrid").Rows[1].Cells[2].Value);
				Assert.True(Apoio.Campo<Panel>(janela, "dataPanel").Enabled);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Codigos(janela));
				Assert.False(Apoio.Campo<Panel>(janela, "dataPanel").Enabled);
			});
		}

		/// <summary>
		/// Job: with codes 1, 2 and 4 the code box proposes 3 on opening, and 5 once 3 is saved.
		/// </summary>
		[Fact]
		public void PropoeMenorCodigoLivre()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "conselhos.xml");
			XDocument xml = XDocument.Load(arquivo);
			xml.Root.Add(new XElement("conselho", new XAttribute("id", 3), new XAttribute("codigo", 4),
				new XAttribute("descricao", "Conselho Regional de Medicina"), new XAttribute("sigla", "CRM")));
			xml.Save(arquivo);
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("3", Tela.Texto(janela, "codigoTextBox"));
				Assert.Empty(Tela.Inclui(janela, "3", "Conselho Regional de Administração", "CRA"));
				Assert.Equal("5", Tela.Texto(janela, "codigoTextBox"));
			});
		}
	}
}
