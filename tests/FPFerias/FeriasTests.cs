using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPFerias
{
	public class FeriasTests
	{
		private static Control Tela(Form janela)
		{
			return Apoio.Campo<global::FPFerias.Controls.FeriasUserControl>(janela, "feriasUserControl");
		}

		private static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Tela(janela), nome);
		}

		/// <summary>Incluir, then the employee's (Ana's) vacation from 07/12/2026: 20 days of rest and 10 sold.</summary>
		private static void Preenche(Form janela, string funcionario = "1")
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Digita(Campo<TextBox>(janela, "funcionarioTextBox"), funcionario);
			Apoio.Digita(Campo<TextBox>(janela, "inicioGozoTextBox"), new DateTime(2026, 12, 7).ToShortDateString());
			Apoio.Digita(Campo<TextBox>(janela, "diasGozoTextBox"), "20");
			Apoio.Digita(Campo<TextBox>(janela, "diasAbonoTextBox"), "10");
		}

		private static Ferias[] Periodos(uint idFuncionario)
		{
			return ELDETEC.Radar.Folha.Data.FeriasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001"), null).Where(f => f.IdFuncionario == idFuncionario).ToArray();
		}

		/// <summary>The window's standard commands: the list, Filtro, Configurar Lista, Atualizar, Incluir, Excluir, Limpar, Sobre, Fechar Empresa and Sair.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Assert.Equal(new string[0], Apoio.AbreEmpresa(janela));
				DataGridView grade = Apoio.Grade(Tela(janela), "wkGrid");
				Assert.Equal(new uint[] { 1, 1, 2, 2 }, Apoio.Registros<Ferias>(janela).Select(f => f.IdFuncionario));
				Assert.Equal("1 - Ana Souza", grade.Rows[0].Cells[0].FormattedValue);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Assert.NotNull(Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick()));
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Preenche(janela);
				Assert.Equal("Inclusão", Campo<Label>(janela, "acaoLabel").Text);
				// Ana's running period is made when she is chosen (the list shows it after Atualizar).
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(5, grade.Rows.Count);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Apoio.Seleciona(Tela(janela), "wkGrid", r => ((Ferias)r).Id == 2);
				Assert.Equal(new[] { "O período aquisitivo não possui férias calculadas." }, Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick()));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(0, grade.Rows.Count);
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		/// <summary>
		/// An individual vacation: the ends, return and payment dates follow on working days; OK
		/// computes and saves the payslip (pay, averages, third, abono, INSS, IRRF); read back after
		/// a restart; Excluir undoes it.
		/// </summary>
		[Fact]
		public void FeriasIndividual()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				Assert.Equal("01/02/2026 a 31/01/2027", Campo<ComboBox>(janela, "periodoComboBox").Text);
				Assert.Equal("até 26/12/2026", Campo<Label>(janela, "terminoGozoLabel").Text);
				Assert.Equal("até 05/01/2027", Campo<Label>(janela, "terminoAbonoLabel").Text);
				Assert.Equal(new DateTime(2026, 12, 28), Campo<DataTextBox>(janela, "retornoTextBox").Data);
				Assert.Equal(new DateTime(2026, 12, 3), Campo<DataTextBox>(janela, "pagamentoTextBox").Data);
				Assert.Empty(Apoio.Clica(Campo<Button>(janela, "okButton")));
				Assert.Equal("Alteração", Campo<Label>(janela, "acaoLabel").Text);
				Assert.Equal(1, Apoio.Grade(Tela(janela), "calculoGrid").Rows.Count);
			});
			Ferias ferias = Periodos(1).Single(f => f.InicioAquisicao == new DateTime(2026, 2, 1));
			CalculoFerias calculo = ferias.GetCalculosFerias().Single();
			Assert.Equal(TipoSituacaoFerias.Concluida, ferias.SituacaoFerias.TipoSituacaoFerias);
			// 20 days of 3.500,00; 2/3 of the month's average of overtime (5 h at 60%); the thirds; the abono (exempt); INSS and IRRF (one dependant) on 3.224,24.
			Assert.Equal(new[] { 2333.33m, 84.85m, 806.06m, 1209.09m, 403.03m, 280.32m, 24.41m, 4531.63m },
				new[] { calculo.ValorFerias, calculo.ValorMedias, calculo.ValorTerco, calculo.ValorAbono, calculo.ValorTercoAbono, calculo.ValorINSS, calculo.ValorIRRF, calculo.Liquido });
			FolhaFuncionario folha = FolhaFuncionarioDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")).Single(f => f.IdCalculo == calculo.IdCalculo);
			Assert.Equal(4531.63m, folha.Liquido);
			Assert.Equal(TipoFolha.Ferias, CalculoDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), calculo.IdCalculo).TipoFolha);
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(Tela(janela), "wkGrid", r => ((Ferias)r).Id == ferias.Id);
				Assert.Equal("4.531,63", Apoio.Grade(Tela(janela), "calculoGrid").Rows[0].Cells[7].FormattedValue);
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), null, DialogResult.Yes);
			});
			Assert.Empty(Periodos(1).Single(f => f.Id == ferias.Id).GetCalculosFerias());
			Assert.Null(CalculoDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), calculo.IdCalculo));
		}

		/// <summary>Elisa's 20 days and 10 sold (3.866,66): the payslip holds the days, the third, the sold days and their third.</summary>
		[Fact]
		public void FolhaComTercoEAbono()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela, "5");
				Assert.Empty(Apoio.Clica(Campo<Button>(janela, "okButton")));
			});
			CalculoFerias calculo = Periodos(5).SelectMany(f => f.GetCalculosFerias()).Single();
			FolhaFuncionario folha = FolhaFuncionarioDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")).Single(f => f.IdCalculo == calculo.IdCalculo);
			Assert.Equal(new[] { "1=1933.33", "10=644.44", "11=966.67", "12=322.22" }, folha.GetEventosCalculados().Where(e => e.IdEvento == 1 || e.IdEvento >= 10)
				.Select(e => e.IdEvento + "=" + e.ValorCalculado.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			Assert.Equal(3866.66m, folha.TotalProventos);
		}

		/// <summary>The calculations' menu: Visualizar Cálculo opens the payslip, Refazer Cálculo computes it again in the same calculation, Relatórios... offers the receipt's layouts.</summary>
		[Fact]
		public void MenuDosCalculos()
		{
			Apoio.NovosDados();
			CalculoFerias antes = null;
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				Assert.Empty(Apoio.Clica(Campo<Button>(janela, "okButton")));
				Apoio.Seleciona(Tela(janela), "calculoGrid", r => true);
				ContextMenu menu = new ContextMenu();
				Apoio.Chama(Campo<WKGrid>(janela, "calculoGrid"), "OnContextMenu", menu);
				Assert.Equal(new[] { "Visualizar Cálculo...", "Refazer Cálculo...", "Relatorios...", "Relatório Médias..." }, menu.MenuItems.Cast<MenuItem>().Take(4).Select(m => m.Text));
				Assert.Equal("Cálculo de Férias - 07/12/2026 até 26/12/2026", Apoio.Dialogo(() => menu.MenuItems[0].PerformClick()).Text);
				antes = (CalculoFerias)Apoio.Grade(Tela(janela), "calculoGrid").Rows[0].Tag;
				List<string> titulos = new List<string>();
				// The progress window is the program's own: it closes itself when the recalculation ends (closing it would dispose it while the recalculation still reports to it).
				Apoio.ComDialogos(() => menu.MenuItems[1].PerformClick(), dialogo =>
				{
					if (dialogo is WK.Windows.ProgressBarForm)
						return;
					titulos.Add(dialogo.Text);
					dialogo.Close();
				});
				Assert.Contains("Cálculo de Férias - 07/12/2026 até 26/12/2026", titulos);
				Assert.Equal("Relatórios de Férias", Apoio.Dialogo(() => menu.MenuItems[2].PerformClick()).Text);
			});
			CalculoFerias depois = Periodos(1).Single(f => f.InicioAquisicao == new DateTime(2026, 2, 1)).GetCalculosFerias().Single();
			Assert.Equal(new object[] { antes.IdCalculo, antes.Liquido }, new object[] { depois.IdCalculo, depois.Liquido });
		}
	}
}
