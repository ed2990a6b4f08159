/*
 * Drives the collective vacation screen of the vacation program. Each test fills in the branch,
 * the employees, a start date and 20 days, clicks OK and handles any dialogs. After the program
 * closes, the data services show which collective vacation and which per-employee calculations
 * were saved. Calculations are tied to a collective vacation by its id, which Calculos filters on.
 * One test restarts the program to find the saved record in the tree by year and month and delete
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPFerias
{
	public class ColetivasTests
	{
		/// <summary>
		/// Returns the vacation user control, under which the screen's fields are looked up by
		/// name.
		/// </summary>
		private static Control Tela(Form janela)
		{
			return Apoio.Campo<global::FPFerias.Controls.FeriasUserControl>(janela, "feriasUserControl");
		}

		/// <summary>Cadastros > Férias Coletivas: the branch, the employees given and 20 days of rest from the start given.</summary>
		private static Control Preenche(Form janela, uint[] funcionarios, DateTime inicio)
		{
			// The menu click opens the collective screen, so it has to come before any of that
			// screen's fields are looked up.
			Apoio.Campo<MenuItem>(janela, "cadastrosColetivasMenuItem").PerformClick();
			Control tela = Tela(janela);
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "filialTextBox"), "1");
			// The employees are set on the selection control directly rather than picked through
			// the interface.
			Apoio.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Selecionados = funcionarios;
			// Start date and days belong to the nested period control, so they are looked up under
			// it rather than under the screen.
			Control periodo = Apoio.Campo<Control>(tela, "periodoFeriasUserControl");
			Apoio.Digita(Apoio.Campo<TextBox>(periodo, "inicioGozoTextBox"), inicio.ToShortDateString());
			Apoio.Digita(Apoio.Campo<TextBox>(periodo, "diasGozoTextBox"), "20");
			return tela;
		}

		/// <summary>
		/// Flattens the employee's periods into their calculations and keeps those whose collective
		/// id matches. An empty array means nothing of that collective was saved for the employee.
		/// </summary>
		private static CalculoFerias[] Calculos(uint idFuncionario, uint idFeriasColetivas)
		{
			return FeriasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001"), null).Where(f => f.IdFuncionario == idFuncionario)
				.SelectMany(f => f.GetCalculosFerias()).Where(c => c.IdFeriasColetivas == idFeriasColetivas).ToArray();
		}

		/// <summary>
		/// A collective vacation of Ana and Elisa from 07/12/2026: the return and payment on working
		/// days; OK computes each one's vacation payslip and saves the collective vacation, listed
		/// under its month after a restart, where Excluir undoes it.
		/// </summary>
		[Fact]
		public void FeriasColetivas()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control tela = Preenche(janela, new uint[] { 1, 5 }, new DateTime(2026, 12, 7));
				Control periodo = Apoio.Campo<Control>(tela, "periodoFeriasUserControl");
				// 07/12/2026 is a Monday. Twenty days end on Saturday 26/12, and since 27/12 is a
				// Sunday, the return lands on Monday 28/12.
				Assert.Equal(new DateTime(2026, 12, 28), Apoio.Campo<DataTextBox>(periodo, "retornoTextBox").Data);
				Assert.Equal(new DateTime(2026, 12, 3), Apoio.Campo<DataTextBox>(periodo, "pagamentoTextBox").Data);
				// The click is expected to show nothing, so OK computed and saved without any
				// refusal.
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(tela, "okFeriasColetivasButton")));
			});
			FeriasColetivas coletivas = FeriasColetivasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")).Single();
			Assert.Equal(new uint[] { 1, 5 }, coletivas.GetFuncionarios());
			foreach (uint id in new uint[] { 1, 5 })
			{
				// Each employee gets exactly one calculation tied to this collective, ending on
				// the same 26/12 the screen showed.
				CalculoFerias calculo = Calculos(id, coletivas.Id).Single();
				Assert.Equal(new DateTime(2026, 12, 26), calculo.DataTermino);
				// The calculation id must point to a payroll calculation of the vacation kind,
				// whose net value is checked next.
				Assert.Equal(TipoFolha.Ferias, CalculoDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), calculo.IdCalculo).TipoFolha);
				Assert.True(calculo.Liquido > 0);
			}
			// The second run lists the record from the saved data rather than from the first run's
			// memory.
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "cadastrosColetivasMenuItem").PerformClick();
				RadarDataTreeView arvore = Apoio.Campo<RadarDataTreeView>(Tela(janela), "dataTreeView");
				// Under the first root, year nodes carry the year as an int tag and month nodes
				// carry a WK.MesAno. The casts or Single throw if the tree has another shape or
				// duplicate nodes.
				arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == 2026).Nodes.Cast<TreeNode>().Single(n => ((WK.MesAno)n.Tag).Mes == 12);
				// Pending events are processed so that the chosen month's records load before they
				// are read.
				Apoio.Processa();
				Assert.Equal(new ushort[] { coletivas.Codigo }, Apoio.Registros<FeriasColetivas>(janela).Select(f => f.Codigo));
				Apoio.Seleciona(Tela(janela), "wkGrid", r => ((FeriasColetivas)r).Id == coletivas.Id);
				// The Excluir confirmation is answered Yes, so the deletion goes ahead.
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), null, DialogResult.Yes);
			});
			// Excluir undoes both employees' vacations and removes it.
			Assert.Empty(FeriasColetivasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")));
			// Neither employee keeps a calculation tied to the deleted collective's id.
			Assert.Empty(Calculos(1, coletivas.Id).Concat(Calculos(5, coletivas.Id)));
		}

		/// <summary>
		/// A start two days before a holiday (Christmas; art. 134 §3 of the CLT): the employees listed
		/// in FuncionariosFracionadosForm; Elisa, unchecked there, is left out of the calculation.
		/// </summary>
		[Fact]
		public void InicioAntesDoFeriadoListaEmpregados()
		{
			Apoio.NovosDados();
			string[] listados = null;
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// 23/12/2026, a Wednesday, is two days before Christmas, which makes OK list the
				// employees in a dialog instead of computing at once.
				Control tela = Preenche(janela, new uint[] { 1, 5 }, new DateTime(2026, 12, 23));
				// Focus moves to OK before the click, so the typed fields have already lost focus,
				// as they would under a real click.
				Apoio.Campo<Button>(tela, "okFeriasColetivasButton").Focus();
				// Only the employees dialog is answered, and every other dialog is closed as it
				// appears.
				Apoio.ComDialogos(() => Apoio.Campo<Button>(tela, "okFeriasColetivasButton").PerformClick(), dialogo =>
				{
					if (dialogo is global::FPFerias.FuncionariosFracionadosForm)
					{
						listados = Apoio.Grade(dialogo, "funcionarioSimplificadoGrid").Rows.Cast<DataGridViewRow>().Select(r => ((FuncionarioSimplificado)r.Tag).Nome).ToArray();
						((global::FPFerias.FuncionariosFracionadosForm)dialogo).Seleciona(new uint[] { 5 }, false);
						Apoio.Campo<Button>(dialogo, "OKButton").PerformClick();
					}
					else
						dialogo.Close();
				});
			});
			// Both selected employees are listed, in the order the dialog shows them.
			Assert.Equal(new[] { "Ana Souza", "Elisa Prado" }, listados);
			FeriasColetivas coletivas = FeriasColetivasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")).Single();
			// The collective keeps only employee 1, and only that employee gets a calculation.
			Assert.Equal(new uint[] { 1 }, coletivas.GetFuncionarios());
			Assert.Single(Calculos(1, coletivas.Id));
			Assert.Empty(Calculos(5, coletivas.Id));
		}

		/// <summary>
		/// After Elisa's individual vacation is saved, a dismissed employee stops the calculation: the occurrences name him,
		/// nothing is saved nor said saved (the message of the save before goes); the title is the view's.
		/// </summary>
		[Fact]
		public void EmpregadoDemitidoImpedeCalculo()
		{
			Apoio.NovosDados();
			string[] ocorrencias = null;
			string barra = null, titulo = null;
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// An individual vacation of employee 5 is saved first, so the status bar shows
				// Registro gravado before the collective is tried.
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(Apoio.Campo<TextBox>(Tela(janela), "funcionarioTextBox"), "5");
				Apoio.Digita(Apoio.Campo<TextBox>(Tela(janela), "inicioGozoTextBox"), new DateTime(2026, 11, 2).ToShortDateString());
				Apoio.Digita(Apoio.Campo<TextBox>(Tela(janela), "diasGozoTextBox"), "10");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(Tela(janela), "okButton")));
				Assert.Equal("Registro gravado", Apoio.Campo<RadarStatusBar>(janela, "radarStatusBar").Mensagem);
				// Employee 3 is dismissed, so a collective for employees 1 and 3 is refused as a
				// whole.
				Control tela = Preenche(janela, new uint[] { 1, 3 }, new DateTime(2026, 12, 7));
				Apoio.Campo<Button>(tela, "okFeriasColetivasButton").Focus();
				Apoio.ComDialogos(() => Apoio.Campo<Button>(tela, "okFeriasColetivasButton").PerformClick(), dialogo =>
				{
					// Rows are read only from the dialog titled Ocorrências, each as the message
					// followed by the employee in parentheses, and every dialog is then closed.
					if (dialogo.Text == "Ocorrências")
						ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + " (" + r.Cells[1].FormattedValue + ")").ToArray();
					dialogo.Close();
				});
				barra = Apoio.Campo<RadarStatusBar>(janela, "radarStatusBar").Mensagem;
				titulo = janela.Text;
			});
			Assert.Equal(new[] { "O empregado está demitido e não pode sofrer alterações. (3 - Carla Mendes)" }, ocorrencias);
			// The status bar must no longer show the previous save's message.
			Assert.NotEqual("Registro gravado", barra);
			Assert.StartsWith("Férias Coletivas - 0001", titulo);
			Assert.Empty(FeriasColetivasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")));
			// No calculation of employee 1 is tied to collective id 1 either.
			Assert.Empty(Calculos(1, 1));
		}
	}
}
