using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPResc
{
	public class ColetivaTests
	{
		private static Control Tela(Form janela)
		{
			return Apoio.Campo<global::FPResc.RescisaoUserControl>(janela, "rescisaoUserControl");
		}

		private static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Tela(janela), nome);
		}

		private static RescisaoBiz Biz
		{
			get { return new RescisaoBiz(RadarInstance.AbreEmpresa("0001")); }
		}

		private static RescisaoColetiva[] Coletivas()
		{
			return new RescisaoColetivaBiz(RadarInstance.AbreEmpresa("0001")).Busca();
		}

		/// <summary>Rescisão Coletiva, motive 02 on 10/12/2026 with the notice given that day.</summary>
		private static void Inicia(Form janela)
		{
			Apoio.Campo<MenuItem>(janela, "cadastrosColetivaMenuItem").PerformClick();
			Apoio.Processa();
			Apoio.Digita(Campo<TextBox>(janela, "motivoRescisaoTextBox"), "02");
			Apoio.Digita(Campo<TextBox>(janela, "dataDemissaoTextBox"), new DateTime(2026, 12, 10).ToShortDateString());
			Apoio.Digita(Campo<TextBox>(janela, "dataAvisoPrevioTextBox"), new DateTime(2026, 12, 10).ToShortDateString());
		}

		/// <summary>Adicionar with the employees chosen, answering Yes to the questions; returns the occurrences of those left out.</summary>
		private static List<string> Adiciona(Form janela, params uint[] funcionarios)
		{
			Campo<FuncionarioSelecaoTextBox>(janela, "funcionarioTextBox").Selecionados = funcionarios;
			List<string> ocorrencias = new List<string>();
			Apoio.ComDialogos(() => Apoio.NaTela(Campo<Button>(janela, "adicionarButton")).PerformClick(), dialogo =>
			{
				if (dialogo is OcorrenciaForm)
					ocorrencias.AddRange(Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => ((WK.OcorrenciaException)r.Tag).Message + ": " + ((WK.OcorrenciaException)r.Tag).DetalheMessage));
				dialogo.Close();
			}, DialogResult.Yes);
			Apoio.Processa();
			return ocorrencias;
		}

		private static List<string> Clica(Form janela, string botao)
		{
			List<string> mensagens = Apoio.ComDialogos(() => Apoio.NaTela(Campo<Button>(janela, botao)).PerformClick(), null, DialogResult.Yes);
			Apoio.Processa();
			return mensagens;
		}

		private static string[] Linha(DataGridView grade, int linha)
		{
			return grade.Rows[linha].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray();
		}

		/// <summary>
		/// The employees: the dismissed one is left out with a message; the others get their notice
		/// days and payment date from the base control's rules; Alterar and Remover change the list.
		/// </summary>
		[Fact]
		public void EmpregadosDaRescisaoColetiva()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Inicia(janela);
				Assert.Equal(new[] { "3 - Carla Mendes: O empregado já possui rescisão." }, Adiciona(janela, 1, 2, 3));
				DataGridView grade = Apoio.Grade(Tela(janela), "empregadosGrid");
				Assert.Equal(2, grade.Rows.Count);
				Assert.Equal(new[] { "1", "Ana Souza", "01/02/2020", "19/12/2026", "Normal" }, Linha(grade, 0).Take(5));
				Rescisao ana = (Rescisao)grade.Rows[0].Tag;
				Assert.Equal(48, ana.DiasAvisoPrevio);

				Apoio.Seleciona(Tela(janela), "empregadosGrid", r => ((Rescisao)r).IdFuncionario == 2);
				Campo<DataTextBox>(janela, "dataPagamentoTextBox").Data = new DateTime(2026, 12, 15);
				Apoio.Responde(() => Campo<Button>(janela, "alterarButton").PerformClick(), DialogResult.Yes);
				Assert.Equal("15/12/2026", Linha(grade, 1)[3]);
				Apoio.Seleciona(Tela(janela), "empregadosGrid", r => ((Rescisao)r).IdFuncionario == 1);
				Campo<Button>(janela, "removerButton").PerformClick();
				Assert.Equal(new uint[] { 2 }, grade.Rows.Cast<DataGridViewRow>().Select(r => ((Rescisao)r.Tag).IdFuncionario));
			});
		}

		/// <summary>
		/// OK computes and saves one termination per employee with the options of each; the
		/// collective termination lists them and is read back after a restart.
		/// </summary>
		[Fact]
		public void OkGravaUmaRescisaoPorEmpregadoComAsOpcoes()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Inicia(janela);
				Adiciona(janela, 1);
				Campo<CheckBox>(janela, "considerarArt477CheckBox").Checked = true;
				Campo<CheckBox>(janela, "desconsiderarSaldoAvisoCheckBox").Checked = true;
				Campo<CheckBox>(janela, "fgtsMesAnteriorCheckBox").Checked = true;
				Campo<WKValorTextBox>(janela, "depositoTextBox").Valor = 235.20m;
				Campo<CheckBox>(janela, "reposicaoVagaCheckBox").Checked = true;
				Campo<WKTextBox>(janela, "bancoHorasTextBox").Text = "3";
				Adiciona(janela, 2);
				Clica(janela, "okButton");
			});
			RescisaoColetiva coletiva = Coletivas().Single();
			Assert.Equal(TipoRescisao.Normal, coletiva.TipoRescisao);
			Rescisao[] rescisoes = coletiva.GetRescisoes().Select(id => Biz.Le(id)).OrderBy(r => r.IdFuncionario).ToArray();
			Assert.Equal(new uint[] { 1, 2 }, rescisoes.Select(r => r.IdFuncionario));
			Assert.All(rescisoes, r => Assert.NotEqual(0u, r.IdCalculo));
			Assert.Equal(new DateTime(2026, 12, 10), FuncionarioDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), 2).DataDemissao);
			// Ana: the notice indemnified; Bruno: no notice balance, the Art. 477 fine (one salary) and the unpaid previous month's FGTS.
			Assert.Equal(new object[] { 5600.00m, 0m, 0m }, new object[] { rescisoes[0].AvisoPrevioIndenizado, rescisoes[0].MultaArt477, rescisoes[0].ValorFGTSMesAnterior });
			Assert.Equal(new object[] { 0m, 2800m, 235.20m, true, (ushort)3 }, new object[] { rescisoes[1].AvisoPrevioIndenizado, rescisoes[1].MultaArt477, rescisoes[1].ValorFGTSMesAnterior, rescisoes[1].ReposicaoVaga, rescisoes[1].QtdMesesBancoHoras });
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "cadastrosColetivaMenuItem").PerformClick();
				Apoio.Processa();
				DataGridView lista = Apoio.Grade(Tela(janela), "wkGrid");
				Assert.Equal(new[] { "0001", "02 - Rescisão sem justa causa, por iniciativa do empregador", "10/12/2026", "10/12/2026" }, Linha(lista, 0));
				Apoio.Seleciona(Tela(janela), "wkGrid", r => true);
				Assert.Equal("Alteração", Campo<Label>(janela, "acaoLabel").Text);
				Assert.Equal(new[] { "Calculada", "Calculada" }, Apoio.Grade(Tela(janela), "empregadosGrid").Rows.Cast<DataGridViewRow>().Select(r => Linha(Apoio.Grade(Tela(janela), "empregadosGrid"), r.Index)[6]));
			});
		}

		/// <summary>
		/// Simular keeps the terminations marked simulated (no one dismissed); the list, its filter
		/// and Atualizar show it after a restart.
		/// </summary>
		[Fact]
		public void SimularELista()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Inicia(janela);
				Adiciona(janela, 1, 2);
				Clica(janela, "simularButton");
			});
			Assert.Equal(TipoRescisao.Simulada, Coletivas().Single().TipoRescisao);
			Assert.All(Coletivas().Single().GetRescisoes().Select(id => Biz.Le(id)), r => Assert.Equal(TipoRescisao.Simulada, r.TipoRescisao));
			Assert.Equal(DateTime.MinValue, FuncionarioDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), 1).DataDemissao);
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "cadastrosColetivaMenuItem").PerformClick();
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal("0001 (simulada)", Linha(Apoio.Grade(Tela(janela), "wkGrid"), 0)[0]);
				Assert.NotNull(Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick()));
			});
		}

		/// <summary>
		/// Saldo para Fins Rescisórios: the previous month's FGTS deposit and remuneration and what was
		/// deposited (the payslips of 2026); GRRF sums the selected employees' FGTS and
		/// fine from their payslips, all of them when none is selected. Excluir of a computed
		/// collective termination stops at the licence's limit.
		/// </summary>
		[Fact]
		public void SaldoGRRFEExcluir()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Inicia(janela);
				Adiciona(janela, 1, 2, 5);
				Clica(janela, "okButton");
				Apoio.Seleciona(Tela(janela), "wkGrid", r => true);
				Clica(janela, "saldoColetivoButton");
				Func<decimal[]> saldo = () => new[] { "depositoTextBox", "remuneracaoTextBox", "valorAcumuladoTextBox" }.Select(c => Campo<WKValorTextBox>(janela, c).Valor).ToArray();
				Apoio.Seleciona(Tela(janela), "empregadosGrid", r => ((Rescisao)r).IdFuncionario == 5);
				Assert.Equal(new[] { 234.32m, 2929.00m, 2807.20m }, saldo());
				Apoio.Seleciona(Tela(janela), "empregadosGrid", r => ((Rescisao)r).IdFuncionario == 1);
				// November's payslip (calculation 1; the simulated calculation 2 deposits nothing), and the year's deposits.
				Assert.Equal(new[] { 336.80m, 4210.00m, 4038.80m }, saldo());
				// GRRF of the employee selected: the FGTS of her termination's payslip and the fine.
				Assert.Empty(Clica(janela, "grrfColetivoButton"));
				Rescisao ana = Apoio.Campo<WKGrid>(Tela(janela), "empregadosGrid").GetSelectedItems<Rescisao>().Single();
				Assert.Equal(ana.ValorFGTSMes + ana.ValorMultaFGTS, Campo<WKValorTextBox>(janela, "valorGRRFTextBox").Valor);
				Assert.Equal(Math.Round((4038.80m + ana.ValorFGTSMes) * 0.4m, 2), ana.ValorMultaFGTS);
				Apoio.Grade(Tela(janela), "empregadosGrid").ClearSelection();
				Assert.Empty(Clica(janela, "grrfColetivoButton"));
				Rescisao[] todas = Apoio.Grade(Tela(janela), "empregadosGrid").Rows.Cast<DataGridViewRow>().Select(r => (Rescisao)r.Tag).ToArray();
				Assert.Equal(new uint[] { 1, 2, 5 }, todas.Select(r => r.IdFuncionario));
				Assert.Equal(todas.Sum(r => r.ValorFGTSMes + r.ValorMultaFGTS), Campo<WKValorTextBox>(janela, "valorGRRFTextBox").Valor);

				string licenca = Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes).Single();
				Assert.StartsWith("A quantidade de empregados cadastrados excede o limite permitido.", licenca);
			});
			Assert.Single(Coletivas());
		}
	}
}
