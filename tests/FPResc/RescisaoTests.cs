using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPResc
{
	public class RescisaoTests
	{
		private static global::FPResc.RescisaoUserControl Tela(Form janela)
		{
			return Apoio.Campo<global::FPResc.RescisaoUserControl>(janela, "rescisaoUserControl");
		}

		private static DateTime Demissao(uint id)
		{
			return FuncionarioDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), id).DataDemissao;
		}

		private static XElement[] Rescisoes(string dados)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "rescisoes.xml")).Root.Elements("rescisao").ToArray();
		}

		/// <summary>Incluir, then the employee's (Ana's) dismissal by the motive (02, by the employer) on the date (20/12/2026) with the notice given the same day (or days before).</summary>
		private static void Preenche(Form janela, string funcionario = "1", int mes = 12, int dia = 20, string motivo = "02", int diasAntes = 0)
		{
			Control tela = Tela(janela);
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "funcionarioTextBox"), funcionario);
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "motivoRescisaoTextBox"), motivo);
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "dataDemissaoTextBox"), new DateTime(2026, mes, dia).ToShortDateString());
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "dataAvisoPrevioTextBox"), new DateTime(2026, mes, dia).AddDays(-diasAntes).ToShortDateString());
		}

		/// <summary>OK (or Simular) answering Yes to the questions, a refusal to the program's handler; returns the messages shown.</summary>
		private static System.Collections.Generic.List<string> Calcula(Form janela, string botao)
		{
			Button b = Apoio.Campo<Button>(Tela(janela), botao);
			System.Collections.Generic.List<string> mensagens = Apoio.Responde(() =>
			{
				try { b.PerformClick(); }
				catch (WK.WKException ex) { Application.OnThreadException(ex); }
			}, DialogResult.Yes);
			Apoio.Processa();
			return mensagens;
		}

		/// <summary>The window's standard commands: the list, Filtro, Configurar Lista, Atualizar, Incluir, Limpar, Sobre, Fechar Empresa and Sair.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(Tela(janela), "wkGrid");
				Assert.Equal(new uint[] { 3, 4 }, Apoio.Registros<Rescisao>(janela).Select(r => r.IdFuncionario));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Form filtro = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick());
				Assert.NotNull(filtro);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(2, grade.Rows.Count);
				Preenche(janela);
				Assert.Equal("Inclusão", Apoio.Campo<Label>(Tela(janela), "acaoLabel").Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(Tela(janela), "funcionarioTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(0, grade.Rows.Count);
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		/// <summary>
		/// A termination: the notice days, projected date and payment date follow from the dates;
		/// OK computes and saves the payslip and dismisses the employee; read back after a restart.
		/// </summary>
		[Fact]
		public void RescisaoIndividual()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				Control tela = Tela(janela);
				Assert.Equal("51 dias de aviso prévio (51 a apurar)", Apoio.Campo<Label>(tela, "diasAvisoPrevioLabel").Text);
				Assert.Equal("Projetado até 09/02/2027", Apoio.Campo<Label>(tela, "avisoProjetadoLabel").Text);
				Assert.Equal(new DateTime(2026, 12, 29), Apoio.Campo<DataTextBox>(tela, "dataPagamentoTextBox").Data);
				Assert.Contains("Empregado(a) '1 - Ana Souza' não possui exame médico demissional.\n\nDeseja continuar?", Calcula(janela, "okButton"));
			});
			Rescisao rescisao = new ELDETEC.Radar.Folha.Biz.RescisaoBiz(RadarInstance.AbreEmpresa("0001")).Existe(1);
			// 20 days of salary, 51 of notice, 13/12 of 13th (2026's and January 2027) and her 2026/27 period, complete by 09/02/2027;
			// INSS 187.23 on the salary and 348.41 on the 13th, IRRF on the 13th (3791.67 - 348.41 - one dependant, at 15%).
			Assert.Equal(new decimal[] { 2333.33m, 5950.00m, 3791.67m, 3500.00m, 1166.67m, 535.64m, 93.89m, 966.00m },
				new[] { rescisao.SaldoSalario, rescisao.AvisoPrevioIndenizado, rescisao.DecimoTerceiroProporcional, rescisao.FeriasProporcionais, rescisao.TercoFerias, rescisao.INSS, rescisao.IRRF, rescisao.ValorFGTSMes });
			// The fine: 40% of the FGTS of her earlier payslips (the simulated calculation 2 deposits nothing) and of the termination's.
			decimal depositado = FolhaFuncionarioDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001"))
				.Where(f => f.IdFuncionario == 1 && f.IdCalculo != rescisao.IdCalculo && f.IdCalculo != 2 && f.IdCentroCusto == 0).Sum(f => f.GetTotalizador(TipoAcumulador.FGTS1) == null ? 0 : f.GetTotalizador(TipoAcumulador.FGTS1).ValorCalculado);
			Assert.Equal(Math.Round((depositado + 966.00m) * 0.4m, 2), rescisao.ValorMultaFGTS);
			ELDETEC.Radar.Folha.Objetos.FolhaFuncionario folha = FolhaFuncionarioDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")).Single(f => f.IdCalculo == rescisao.IdCalculo);
			Assert.Equal(16741.67m - 629.53m, folha.Liquido);
			Assert.Equal(new DateTime(2026, 12, 20), Demissao(1));
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(Tela(janela), "wkGrid", r => ((Rescisao)r).IdFuncionario == 1);
				Assert.Equal("Alteração", Apoio.Campo<Label>(Tela(janela), "acaoLabel").Text);
				Assert.Equal(new DateTime(2026, 12, 29), Apoio.Campo<DataTextBox>(Tela(janela), "dataPagamentoTextBox").Data);
			});
		}

		/// <summary>Elisa dismissed on 20/12/2026, 33 days of notice up to 22/01/2027: the 12/12 of 2026 and 1/12 of 2027 of 13th salary.</summary>
		[Fact]
		public void DecimoTerceiroDoAnoDaDemissao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela, "5");
				Calcula(janela, "okButton");
			});
			Assert.Equal(2900m * 13 / 12, new ELDETEC.Radar.Folha.Biz.RescisaoBiz(RadarInstance.AbreEmpresa("0001")).Existe(5).DecimoTerceiroProporcional, 2);
		}

		/// <summary>Bruno dismissed on 20/12/2026 (notice up to 03/02/2027): his open 2025/26 period (30 days) and 8/12 of the running one.</summary>
		[Fact]
		public void FeriasDoPeriodoEmAberto()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela, "2");
				Calcula(janela, "okButton");
			});
			Rescisao rescisao = new ELDETEC.Radar.Folha.Biz.RescisaoBiz(RadarInstance.AbreEmpresa("0001")).Existe(2);
			Assert.Equal(new[] { 4666.67m, 1555.56m }, new[] { rescisao.FeriasProporcionais, rescisao.TercoFerias });
		}

		/// <summary>
		/// Bruno resigns (motive 07) on 18/12/2026, his notice given on 08/12: the 20 of its 30 days still to compute are deducted at
		/// his day rate on the pay item of the notice's deduction (13), in the discounts and the net, and off his salary's INSS base.
		/// </summary>
		[Fact]
		public void AvisoReavidoDescontado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela, "2", 12, 18, "07", 10);
				Assert.Equal("30 dias de aviso prévio (20 a apurar)", Apoio.Campo<Label>(Tela(janela), "diasAvisoPrevioLabel").Text);
				Calcula(janela, "okButton");
			});
			Rescisao rescisao = new ELDETEC.Radar.Folha.Biz.RescisaoBiz(RadarInstance.AbreEmpresa("0001")).Existe(2);
			ELDETEC.Radar.Folha.Objetos.FolhaFuncionario folha = FolhaFuncionarioDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001")).Single(f => f.IdCalculo == rescisao.IdCalculo);
			EventoCalculado desconto = folha.GetEventosCalculados().Single(e => e.IdEvento == 13);
			Assert.Equal(new[] { 20m, 1866.67m, rescisao.INSS + rescisao.IRRF + 1866.67m, rescisao.TotalProventos - rescisao.TotalDescontos },
				new[] { desconto.Referencia, desconto.ValorCalculado, rescisao.TotalDescontos, folha.Liquido });
			// His balance of salary (1.680,00) less the deduction leaves nothing to the INSS base but the 13th.
			Assert.Equal(rescisao.DecimoTerceiroProporcional, folha.GetTotalizador(TipoAcumulador.INSS).ValorBase);
		}

		/// <summary>A dismissal on 04/06/2026 is refused for Bruno, whose payrolls of July to December exist.</summary>
		[Fact]
		public void RecusaDemissaoAntesDeCalculosPosteriores()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela, "2", 6, 4);
				Assert.Contains("O empregado 2 - Bruno Lima possui cálculo na competência 07/2026, posterior à demissão.", Calcula(janela, "okButton"));
			});
			Assert.Equal(2, Rescisoes(dados).Length);
		}

		/// <summary>
		/// A contract by fixed term of Lei 9.601/98 that the employee ends before its term: the payment falls the day after
		/// the term, sooner than dismissal + 9 (which a CLT fixed term keeps).
		/// </summary>
		[Fact]
		public void PrazoDeterminadoPagaNoDiaSeguinteAoTermino()
		{
			string dados = Apoio.NovosDados();
			string funcionarios = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument xml = XDocument.Load(funcionarios);
			XElement folha = xml.Root.Elements("funcionario").Single(f => (string)f.Attribute("id") == "1").Element("folha");
			folha.SetAttributeValue("tipoContrato", "PrazoDeterminado");
			folha.SetAttributeValue("terminoContrato", "2026-05-25T00:00:00");
			xml.Save(funcionarios);
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control tela = Tela(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "funcionarioTextBox"), "1");
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "motivoRescisaoTextBox"), "07");
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "dataDemissaoTextBox"), new DateTime(2026, 5, 20).ToShortDateString());
				Assert.Equal(new DateTime(2026, 5, 26), Apoio.Campo<DataTextBox>(tela, "dataPagamentoTextBox").Data);
			});
		}

		/// <summary>Bruno's resignation (motive 07) on 18/12/2026, his contract having no end: paid at dismissal + 9 on a business day, as motive 02.</summary>
		[Fact]
		public void PedidoDeDemissaoSemTerminoDeContratoPagaNaDemissaoMaisNove()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela, "2", 12, 18, "07");
				Assert.Equal(new DateTime(2026, 12, 26), Apoio.Campo<DataTextBox>(Tela(janela), "dataPagamentoTextBox").Data);
				Calcula(janela, "okButton");
			});
			Assert.Equal(new DateTime(2026, 12, 26), (DateTime)Rescisoes(dados).Single(r => (string)r.Attribute("idFuncionario") == "2").Attribute("dataPagamento"));
		}

		/// <summary>A leave of Ana's begun inside her notice (10/01 to 31/03/2027) extends it by the leave whole: 51 + 81 days.</summary>
		[Fact]
		public void AfastamentoNoAvisoEstendeOAvisoPeloAfastamentoInteiro()
		{
			string dados = Apoio.NovosDados();
			string afastamentos = Path.Combine(dados, "0001", "afastamentos.xml");
			XDocument xml = XDocument.Load(afastamentos);
			xml.Root.Add(new XElement("afastamento", new XAttribute("codigo", "1480"), new XAttribute("mesAno", "01/2027"), new XAttribute("idSituacao", "4"), new XAttribute("funcionarios", "1"),
				new XAttribute("inicio", "2027-01-10T00:00:00"), new XAttribute("termino", "2027-03-31T00:00:00"), new XAttribute("retorno", "2027-04-01T00:00:00")));
			xml.Save(afastamentos);
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				Assert.StartsWith("132 dias de aviso prévio", Apoio.Campo<Label>(Tela(janela), "diasAvisoPrevioLabel").Text);
			});
		}

		/// <summary>Simular shows the figures as an occurrence and keeps nothing.</summary>
		[Fact]
		public void Simular()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				string[] ocorrencias = null;
				Apoio.ComDialogos(() => Apoio.Campo<Button>(Tela(janela), "simularButton").PerformClick(), dialogo =>
				{
					if (dialogo is OcorrenciaForm)
						ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => ((WK.OcorrenciaException)r.Tag).DetalheMessage).ToArray();
					dialogo.DialogResult = DialogResult.Yes;
				}, DialogResult.Yes);
				Assert.Single(ocorrencias);
				Assert.StartsWith("Simulação: proventos 16.741,67, descontos 629,53, líquido 16.112,14", ocorrencias[0]);
			});
			Assert.Equal(2, Rescisoes(dados).Length);
			Assert.Equal(DateTime.MinValue, Demissao(1));
		}

		/// <summary>Informações Adicionais refuses a quarantine ending before the dismissal; what it takes is kept with the termination.</summary>
		[Fact]
		public void InformacoesAdicionais()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				System.Collections.Generic.List<string> mensagens = Apoio.ComDialogos(() => Apoio.Campo<Button>(Tela(janela), "informacoesAdicionaisButton").PerformClick(), dialogo =>
				{
					if (!(dialogo is global::FPResc.InformacoesAdicionaisForm))
						return;
					Apoio.Campo<TextBox>(dialogo, "numeroTRCTTextBox").Text = "TRCT-77";
					DataTextBox quarentena = Apoio.Campo<DataTextBox>(dialogo, "dataQuarentenaDataTextBox");
					quarentena.Data = new DateTime(2026, 12, 10);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
					quarentena.Data = new DateTime(2027, 2, 20);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Equal(new[] { "Data final da quarentena deve ser posterior a data de término do contrato (20/12/2026)." }, mensagens);
				Calcula(janela, "okButton");
			});
			XElement info = Rescisoes(dados).Single(r => (string)r.Attribute("idFuncionario") == "1").Element("informacaoAdicional");
			Assert.Equal("TRCT-77", (string)info.Attribute("numeroTRCT"));
			Assert.Equal(new DateTime(2027, 2, 20), (DateTime)info.Attribute("dataQuarentena"));
		}

		/// <summary>
		/// Excluir refuses a calculation paid off in the Financeiro, the locked period and, the licence not being held here
		/// (a number written in empresa.xml passes nothing), the licence's limit. The termination's eSocial records are listed before.
		/// </summary>
		[Fact]
		public void ExcluirEEventoseSocial()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				Calcula(janela, "okButton");
				Apoio.Seleciona(Tela(janela), "wkGrid", r => ((Rescisao)r).IdFuncionario == 1);
				string eventos = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirEventoseSocialMenuItem").PerformClick()).Single();
				Assert.StartsWith("eSocial_S2299 - Pendente em ", eventos);

				// A title of the termination's calculation paid off in the Financeiro.
				string titulos = Path.Combine(dados, "0001", "titulosFinanceiro.xml");
				string original = File.ReadAllText(titulos);
				uint calculo = Apoio.Registros<Rescisao>(janela).Single(r => r.IdFuncionario == 1).IdCalculo;
				File.WriteAllText(titulos, original.Replace("</titulosFinanceiro>", "<titulo id=\"9\" idCalculo=\"" + calculo + "\" baixado=\"true\" /></titulosFinanceiro>"));
				Assert.Equal(new[] { "O cálculo não pode ser removido pois o mesmo já possui baixas no Financeiro" }, Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				File.WriteAllText(titulos, original);

				string periodo = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
				File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("bloquearAte=\"12/2023\"", "bloquearAte=\"12/2026\""));
				string bloqueio = Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes).Single();
				Assert.StartsWith("Não é permitido excluir rescisões com data de demissão menor ou igual ao mês/ano de bloqueio", bloqueio);
				File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("bloquearAte=\"12/2026\"", "bloquearAte=\"12/2023\""));

				// The licence is not held here: a number of employees written in the company's personalization passes nothing.
				string empresa = Path.Combine(dados, "0001", "empresa.xml");
				XDocument xml = XDocument.Load(empresa);
				xml.Root.Element("personalizacao").SetAttributeValue("quantidadeFuncionarios", "9999");
				xml.Save(empresa);
				string licenca = Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes).Single();
				Assert.StartsWith("A quantidade de empregados cadastrados excede o limite permitido.", licenca);
				Apoio.Processa();
				Assert.Contains(Apoio.Registros<Rescisao>(janela), r => r.IdFuncionario == 1);
			});
			Assert.Equal(3, Rescisoes(dados).Length);
		}

		/// <summary>Calculated again after a value was changed by hand, the termination asks to keep it and keeps it.</summary>
		[Fact]
		public void ManterValoresAlterados()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Preenche(janela);
				Calcula(janela, "okButton");
				Rescisao rescisao = Apoio.Registros<Rescisao>(janela).Single(r => r.IdFuncionario == 1);
				// The salary balance changed in Conferência Individual.
				string folhas = Path.Combine(dados, "0001", "folhasFuncionario.xml");
				XDocument xml = XDocument.Load(folhas);
				XElement saldo = xml.Root.Elements("folha").Single(f => (uint)f.Attribute("idCalculo") == rescisao.IdCalculo).Elements("evento").Single(e => (string)e.Attribute("idEvento") == "1");
				saldo.SetAttributeValue("valor", "2500.00");
				saldo.SetAttributeValue("alterado", "true");
				xml.Save(folhas);
				string calculos = Path.Combine(dados, "0001", "calculos.xml");
				xml = XDocument.Load(calculos);
				xml.Root.Elements("calculo").Single(c => (uint)c.Attribute("id") == rescisao.IdCalculo).SetAttributeValue("folhasAlteradas", "true");
				xml.Save(calculos);

				Apoio.Seleciona(Tela(janela), "wkGrid", r => ((Rescisao)r).IdFuncionario == 1);
				Assert.Contains("Existem algumas rubricas incluídas/alteradas ou removidas através da tela de Conferência Individual. Deseja manter as alterações?", Calcula(janela, "okButton"));
			});
			Rescisao recalculada = new ELDETEC.Radar.Folha.Biz.RescisaoBiz(RadarInstance.AbreEmpresa("0001")).Existe(1);
			Assert.Equal(16741.67m + 2500.00m - 2333.33m, recalculada.TotalProventos);
		}
	}
}
