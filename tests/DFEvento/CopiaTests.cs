using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvento
{
	public class CopiaTests
	{
		/// <summary>
		/// Copiar Cadastro de Rubrica (the tool bar's copy button): the stored item opens as a new
		/// one with the next code; OK saves the copy beside the original.
		/// </summary>
		[Fact]
		public void CopiaCadastroDeRubrica()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Ajuda.Seleciona(janela, 1);
				Apoio.Digita(janela, "descricaoTextBox", "Não gravado");
				ToolBar barra = Apoio.Campo<ToolBar>(janela, "radarToolBar");
				ToolBarButton copiar = Apoio.Campo<ToolBarButton>(janela, "copiarEventoToolBarButton");
				Assert.Contains(copiar, barra.Buttons.Cast<ToolBarButton>());
				Apoio.Chama(barra, "OnButtonClick", new ToolBarButtonClickEventArgs(copiar));
				Assert.Equal("51", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Assert.Equal("Salário", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "Salário (cópia)");
				Assert.Empty(Apoio.ClicaOk(janela));
				Evento copia = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 51);
				Evento original = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 1);
				Assert.NotEqual(original.Id, copia.Id);
				Assert.Equal(0, copia.IdPadrao);
				Assert.Equal("SALARIO", copia.Regra);
				Assert.Equal(original.GetAcumuladores().Select(a => a.Tipo), copia.GetAcumuladores().Select(a => a.Tipo));
				Assert.Equal("Salário", original.Descricao);
			});
		}

		/// <summary>
		/// Copiar Cadastro de Rubrica with the time-keeping module installed too: the copy is made
		/// for the payroll, so it keeps the item's rule and accumulators.
		/// </summary>
		[Fact]
		public void CopiaComPontoInstaladoMantemRegraDaFolha()
		{
			string instalacao = Path.Combine(Apoio.NovosDados(), "instalacao.xml");
			XDocument xml = XDocument.Load(instalacao);
			xml.Root.Add(new XElement("modulo", "Ponto"));
			xml.Save(instalacao);
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Ajuda.Seleciona(janela, 1);
				ToolBar barra = Apoio.Campo<ToolBar>(janela, "radarToolBar");
				Apoio.Chama(barra, "OnButtonClick", new ToolBarButtonClickEventArgs(Apoio.Campo<ToolBarButton>(janela, "copiarEventoToolBarButton")));
				Apoio.Digita(janela, "descricaoTextBox", "Salário (cópia)");
				Assert.Empty(Apoio.ClicaOk(janela));
				Evento copia = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 51);
				Evento original = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 1);
				Assert.Equal("SALARIO", copia.Regra);
				Assert.Equal(original.GetAcumuladores().Select(a => a.Tipo), copia.GetAcumuladores().Select(a => a.Tipo));
			});
		}
	}
}
