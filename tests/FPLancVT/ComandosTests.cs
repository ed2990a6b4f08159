/*
 * Two tests of the window's common commands in the vale-transporte program. ComandosPadrao goes
 * through the employee list and printing, then in the collective view it covers a refresh after
 * the data file is changed directly, the clipboard on the observations field, a refused OK,
 * Excluir and Incluir, and it ends by closing the company. CadastrosTrocamAVisao swaps between the
 * individual and collective views by menu and by tool bar, and checks the hosted control, the
 * title, the check marks and whether a filter form exists.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLancVT
{
	public class ComandosTests
	{
		/// <summary>
		/// The standard commands: the list of employees with Configurar Lista, Sobre, Imprimir; in
		/// the collective view Atualizar after a change behind the program's back, Recortar, Copiar,
		/// Colar and Limpar on the observations, OK refused by the form's validators, Incluir,
		/// Excluir (asked first; the vouchers it gave leave the employees) and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView funcionarios = Apoio.Grade(Tela.Controle(janela), "funcionarioGrid");
				// The sample has five employees, and the print preview yields one line for each of
				// them.
				Assert.Equal(5, funcionarios.Rows.Count);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				// Item 1 of Configurar Lista leaves column 1 of the employee grid hidden, as the
				// assert expects.
				configurar.MenuItems[1].PerformClick();
				Assert.False(funcionarios.Columns[1].Visible);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem")).Text);
				Form impressao = Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute());
				Assert.Equal(5, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);

				Tela.Menu(janela, "lancamentoVTColetivoMenuItem");
				Assert.Equal(new uint[] { 1 }, Tela.Coletivos(janela));
				string caminho = Path.Combine(dados, "0001", "lancamentosValeTransporteColetivo.xml");
				XDocument xml = XDocument.Load(caminho);
				// XElement's copy constructor duplicates entry 1 under Id 2. Atualizar has to
				// reread the file for that entry to be listed.
				XElement segundo = new XElement(xml.Root.Elements().First());
				segundo.SetAttributeValue("id", 2);
				xml.Root.Add(segundo);
				xml.Save(caminho);
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				Assert.Equal(new uint[] { 1, 2 }, Tela.Coletivos(janela));

				TextBox observacoes = Tela.Campo<TextBox>(janela, "observacoesTextBox");
				// Clipboard trace: cutting all of "Turno A" leaves ""; pasting gives "Turno A"
				// back; copying the first 5 characters puts "Turno" on the clipboard; pasting at
				// position 7, the end, gives "Turno ATurno".
				observacoes.Text = "Turno A";
				observacoes.Focus();
				observacoes.SelectAll();
				Apoio.Comandos(janela).RecortarCommand.Execute();
				Assert.Equal("", observacoes.Text);
				Apoio.Comandos(janela).ColarCommand.Execute();
				observacoes.Select(0, 5);
				Apoio.Comandos(janela).CopiarCommand.Execute();
				observacoes.Select(7, 0);
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("Turno ATurno", observacoes.Text);
				// Limpar empties the form, so OK then finds a collective entry with no voucher and
				// refuses it.
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", observacoes.Text);
				Assert.Equal(new[] { "Nenhum vale-transporte foi adicionado" }, Tela.Ok(janela));

				Apoio.Seleciona(Tela.Controle(janela), "valeTransporteColetivoGrid", r => ((LancamentoValeTransporteColetivo)r).Id == 1);
				// Selecting entry 1 loads its observation into the field that was just cleared.
				Assert.Equal("Turno da noite", observacoes.Text);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este lançamento de vale-transporte?" },
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Assert.Equal(new uint[] { 2 }, Tela.Coletivos(janela));
				Tela.Menu(janela, "editarIncluirMenuItem");
				Assert.True(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);
				// After entry 1 is deleted, only these saved vouchers remain: employee 1's line-1
				// voucher from 01/03/2024 and employee 4's from 01/06/2023.
				Assert.Equal(new[] { "1 1 01/03/2024 44", "4 1 01/06/2023 22" }, Tela.Gravados().SelectMany(l => l.GetValesTransporte().Select(v => l.IdFuncionario + " " + Tela.Texto(v))));

				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>
		/// Cadastros &gt; Vales-Transporte Coletivo and Individual, and their tool bar buttons, swap the
		/// view, the title and the check mark; Filtro is offered in the collective view only.
		/// </summary>
		[Fact]
		public void CadastrosTrocamAVisao()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				MenuItem individual = Apoio.Campo<MenuItem>(janela, "lancamentoVTIndividualMenuItem");
				MenuItem coletivo = Apoio.Campo<MenuItem>(janela, "lancamentoVTColetivoMenuItem");
				// The individual view is hosted at start and offers no filter form.
				Assert.Null(((ELDETEC.Radar.Windows.RadarDataForm)janela).GetFiltroForm());
				Tela.Menu(janela, "lancamentoVTColetivoMenuItem");
				// OnIdle of the commands is invoked before the title and the check marks are read,
				// and the asserts expect them already set for the new view.
				Apoio.Chama(Apoio.Comandos(janela), "OnIdle", null, System.EventArgs.Empty);
				Assert.Equal("lancamentoColetivoUserControl", Tela.Controle(janela).Name);
				Assert.Equal("Lançamento de Vales-Transporte Coletivo", WinApp.Current.Titulo);
				Assert.True(coletivo.Checked && !individual.Checked);
				Assert.NotNull(((ELDETEC.Radar.Windows.RadarDataForm)janela).GetFiltroForm());

				ToolBar barra = Apoio.Campo<ToolBar>(janela, "radarToolBar");
				// ToolBar's protected OnButtonClick raises ButtonClick for the Individual button,
				// as a real click would.
				Apoio.Chama(barra, "OnButtonClick", new ToolBarButtonClickEventArgs(Apoio.Campo<ToolBarButton>(janela, "toolBarButtonIndividual")));
				Apoio.Processa();
				Apoio.Chama(Apoio.Comandos(janela), "OnIdle", null, System.EventArgs.Empty);
				Assert.Equal("lancamentoIndividualUserControl", Tela.Controle(janela).Name);
				Assert.Equal("Lançamento de Vales-Transporte Individual", WinApp.Current.Titulo);
				Assert.True(individual.Checked && !coletivo.Checked);
			});
		}
	}
}
