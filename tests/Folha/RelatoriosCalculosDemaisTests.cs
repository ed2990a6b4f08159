using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Relatórios > Cálculos, the jobs RelatoriosCalculosTests leaves out: loans, agreements, alimonies, employee's cost, apportionment and
	/// forecast of averages on the sample company (calculations 1 of 11/2026 and 3 of 12/2026; emprestimos.xml,
	/// convenios.xml). These go through the documents its windows call.
	/// </summary>
	public class RelatoriosCalculosDemaisTests
	{
		private static readonly Competencia Novembro = new Competencia(11, 2026);

		/// <summary>Job: Empréstimos lists each loan with its discounts, discounted amount and balance, then the totals.</summary>
		[Fact]
		public void EmprestimosComDescontosESaldo()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoEmprestimos documento = new DocumentoEmprestimos())
			{
				documento.Inicializa(empresa, new FiltroEmprestimos { ListarDescontos = true, RelatorioSelecionado = "EMP" });
				string[][] linhas = Tela.LinhasArquivo(documento.EmiteRelatorio());
				Assert.Equal(new[] { "2", "Bruno Lima", "03/2026", "10/03/2026", "900,00", "3", "04/2026", "06/2026", "900,00", "0,00" }, linhas[1]);
				Assert.Equal(3, linhas.Count(l => l[1].Contains("Desconto")));
				Assert.Equal(new[] { "2.400,00", "900,00", "1.500,00" }, new[] { linhas.Last()[4], linhas.Last()[8], linhas.Last()[9] });
				documento.Inicializa(empresa, new FiltroEmprestimos { InicioDesconto = new Competencia(1, 2027), RelatorioSelecionado = "EMP" });
				Assert.Equal("Ana Souza", Tela.LinhasArquivo(documento.EmiteRelatorio()).First()[1]);
			}
		}

		/// <summary>Job: Relação de Convênios sums what the agreement's rubrica discounted in the calculation.</summary>
		[Fact]
		public void ConveniosSomamARubricaDoConvenio()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoRelacaoConvenios documento = new DocumentoRelacaoConvenios(new RelatorioConveniosFiltro { CompetenciaCalculo = Novembro, TipoFolha = TipoFolha.Mensal }))
			{
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "CNV", null));
				Assert.Equal(new[] { "1 - Vida Plena Operadora de Saúde", "1", "Ana Souza", "40 - Plano de saúde", "500,00" }, linhas[0]);
				Assert.Equal("500,00", linhas.Last()[4]);
			}
		}

		/// <summary>Job: Relação de Pensões Alimentícias: 30% of Ana's salary for Pedro in each month's calculation.</summary>
		[Fact]
		public void PensoesDaComposicaoDoDependente()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoRelacaoPensoesAlimenticias documento = new DocumentoRelacaoPensoesAlimenticias())
			{
				documento.SetFiltro(new RelatorioRelacaoPensoesAlimenticiasFiltro { CompetenciaInicial = Novembro, CompetenciaFinal = new Competencia(12, 2026) });
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "RPA", null));
				Assert.Equal(new[] { "11/2026", "Mensal", "1", "Ana Souza", "Pedro Souza", "4.000,00", "30,00", "1.200,00" }, linhas[0]);
				Assert.Equal("2.400,00", linhas.Last()[7]);
			}
		}

		/// <summary>Job: Recibos > Pensão Alimentícia writes the beneficiary's receipt with the RPE model; a month without pension is a consistency error.</summary>
		[Fact]
		public void ReciboDePensaoAlimenticia()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			TipoLeiaute leiaute = new TipoLeiaute(Modulo.Folha, DocumentoPensaoAlimenticia.FUNCAO, TipoModelador.Default, "Recibo de Pensão Alimentícia");
			Assert.True(DocumentoPensaoAlimenticia.Gera(empresa, leiaute, new DocumentoPensaoAlimenticia.Filtro { Competencia = Novembro, TipoFolha = TipoFolha.Mensal },
				"Recibo de pensão alimentícia", false, 0));
			string texto = File.ReadAllText(Directory.GetFiles(Path.Combine(dados, "0001", "Documentos"), "Recibo de pensão alimentícia*").Single());
			Assert.Contains("Beneficiário(a): Pedro Souza", texto);
			Assert.Contains("Valor da pensão ................... 1.200,00", texto);
			Assert.Throws<WKConsistenciaException>(() => DocumentoPensaoAlimenticia.Gera(empresa, leiaute,
				new DocumentoPensaoAlimenticia.Filtro { Competencia = Novembro, TipoFolha = TipoFolha.Ferias }, "Recibo de pensão alimentícia", false, 0));
		}

		/// <summary>Job: Relação de Custo do Empregado: proventos less the descontos kept, FGTS and provisions, by departamento.</summary>
		[Fact]
		public void CustoDoEmpregado()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoCustoEmpregado documento = new DocumentoCustoEmpregado())
			{
				documento.SetFiltro(new FiltroCustoEmpregado { CompetenciaCalculo = Novembro, TipoFolha = TipoFolha.Mensal, ConsiderarDescontos = true, ListarProvisao = true, AgruparDepartamentos = true });
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "RCE", null));
				Assert.Equal("5.094,61", linhas.Single(l => l[1] == "Ana Souza" && l[2] == "Custo do empregado")[4]);
				Assert.Equal("8.986,93", linhas.Single(l => l[1].StartsWith("Total Departamento: Recursos Humanos"))[4]);
				Assert.Equal("13.148,18", linhas.Last()[4]);
			}
		}

		/// <summary>With ConsiderarDeducoes the INSS and IRRF withheld come off the cost too; without ConsiderarDescontos the other discounts stay in it.</summary>
		[Fact]
		public void CustoDeduzRetencoesSoQuandoPedido()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoCustoEmpregado documento = new DocumentoCustoEmpregado())
			{
				documento.SetFiltro(new FiltroCustoEmpregado { CompetenciaCalculo = Novembro, TipoFolha = TipoFolha.Mensal, ConsiderarDeducoes = true, IncluirProventos = false });
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "RCE", null));
				// Ana: 4.210,00 + FGTS 336,80 - INSS 399,00 - IRRF 149,05 (the plano de saúde is not deducted).
				Assert.Equal("3.998,75", linhas.Single(l => l[1] == "Ana Souza" && l[2] == "Custo do empregado")[4]);
			}
		}

		/// <summary>Job: Relação de Rateio: each cost centre's apportioned pay sheets; the total is the calculation's líquido.</summary>
		[Fact]
		public void RateioPorCentroDeCusto()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoRateioCC documento = new DocumentoRateioCC())
			{
				documento.SetFiltro(new FiltroRelacaoRateioCC { CompetenciaInicial = Novembro, CompetenciaFinal = Novembro });
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "RAT", null));
				Assert.Equal(new[] { "Fábrica", "", "", "Total do centro de custo", "203,64", "0,00", "203,64" }, linhas.Single(l => l[0] == "Fábrica" && l[3].StartsWith("Total")));
				Assert.Equal("8.699,90", linhas.Last()[6]);
			}
		}

		/// <summary>Job: Médias Calculadas lists the rubricas of average rules in the chosen calculation's pay sheets.</summary>
		[Fact]
		public void MediasCalculadas()
		{
			string folhas = Path.Combine(Apoio.NovosDados(), "0001", "folhasFuncionario.xml");
			// Bruno's November pay sheet gets the average of his overtime.
			File.WriteAllText(folhas, File.ReadAllText(folhas).Replace("<folha id=\"2\" idCalculo=\"1\" idFuncionario=\"2\" idCentroCusto=\"0\" totalProventos=\"3143.64\" totalDescontos=\"270.65\">",
				"<folha id=\"2\" idCalculo=\"1\" idFuncionario=\"2\" idCentroCusto=\"0\" totalProventos=\"3143.64\" totalDescontos=\"270.65\"><evento idEvento=\"7\" referencia=\"1.67\" valor=\"34.01\" />"));
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoMedias documento = new DocumentoMedias(new MediaFiltroRel { TipoFolhaSelecionada = TipoFolha.Mensal, CompetenciaCalculo = new Competencia(11, 2026), IdCalculos = new uint[] { 1 } }))
				Assert.Equal(new[] { "2", "Bruno Lima", "7", "Média de horas extras", "1,67", "34,01" }, Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "MED", null)).Single());
		}

		/// <summary>Job: Previsão de Médias: the hours of the variable rubricas over 12 months, divided by 12.</summary>
		[Fact]
		public void PrevisaoDeMedias()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoMedias documento = new DocumentoMedias())
			{
				documento.SetFiltro(new MediaFiltroRelPrevisao { CompetenciaCalculo = new Competencia(12, 2026) });
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "MED", null));
				Assert.Equal(new[] { "2", "Bruno Lima", "7", "Média de horas extras (horas)", "100,00", "8,33", "0,00" }, linhas.Single());
			}
		}

		/// <summary>Runs the report in Folha, the competências of the layout window typed (November); the preview's lines.</summary>
		private static List<string[]> PeloMenu(System.Action relatorio)
		{
			List<string[]> impressas = null;
			Tela.Folha(janela => impressas = Tela.Linhas(relatorio, dialogo =>
			{
				foreach (CompetenciaTextBox competencia in new[] { "competenciaInicialTextBox", "competenciaFinalTextBox", "periodoTextBox", "competenciaCalculoTextBox" }.SelectMany(n => dialogo.Controls.Find(n, true).OfType<CompetenciaTextBox>()))
					competencia.Competencia = Novembro;
			}));
			return impressas;
		}

		/// <summary>Job (through Folha's start): Relatórios > Cálculos > Empréstimos previews the loans.</summary>
		[Fact]
		public void EmprestimosPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> impressas = PeloMenu(() => global::Folha.Relatorios.RelatorioEmprestimos.FazRelatorio("Empréstimos"));
			Assert.Contains(impressas, l => l.Contains("Bruno Lima") && l.Contains("900,00"));
			Assert.Contains(impressas, l => l.Contains("Total (2 empréstimos)") && l.Contains("2.400,00"));
		}

		/// <summary>Job (through Folha's start): Relação de Pensões Alimentícias of November previews Pedro's 1.200,00.</summary>
		[Fact]
		public void PensoesPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> impressas = PeloMenu(() => global::Folha.Relatorios.RelatorioRelacaoPensoesAlimenticias.FazRelatorioRelacaoPensaoAlimenticia("Relação de Pensões Alimentícias"));
			Assert.Contains(impressas, l => l.Contains("Pedro Souza") && l.Contains("1.200,00"));
		}

		/// <summary>
		/// Jobs (through Folha's start): Relação de FGTS and Relação de INSS of November give each employee's base, rate
		/// and amount under the filial, with the filial's and the general totals.
		/// </summary>
		[Fact]
		public void RelacoesDeFGTSEINSSPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> fgts = PeloMenu(() => global::Folha.Relatorios.RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoFGTS("Relação de FGTS"));
			Assert.Contains(fgts, l => l.SequenceEqual(new[] { "1", "Ana Souza", "4.210,00", "8,00", "336,80" }));
			Assert.Contains(fgts, l => l.SequenceEqual(new[] { "", "Total da filial (3 empregados)", "10.079,00", "", "806,32" }));
			List<string[]> inss = PeloMenu(() => global::Folha.Relatorios.RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoINSS("Relação de INSS"));
			Assert.Contains(inss, l => l.SequenceEqual(new[] { "2", "Bruno Lima", "3.143,64", "8,61", "270,65" }));
			Assert.Contains(inss, l => l.SequenceEqual(new[] { "", "Total geral (3 empregados)", "10.282,64", "", "914,54" }));
		}

		/// <summary>
		/// Jobs (through Folha's start): Relação de Compensação por Origem totals each origin's amount, compensated and
		/// balance; por GPS lists what each GPS compensated, with the period's total.
		/// </summary>
		[Fact]
		public void CompensacaoPorOrigemEPorGPSPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> origem = PeloMenu(() => global::Folha.Relatorios.RelatorioRelacaoCmpINSS.FazRelatorio("Por Origem", true));
			Assert.Equal(new[] { "08/2024", "Salário-Maternidade", "2 - Empresa Exemplo Ltda - Filial Sul", "2.400,00", "2.400,00", "2.000,00", "400,00" }, origem[1]);
			Assert.Equal(new[] { "", "Total", "", "4.220,50", "3.900,00", "2.650,00", "1.250,00" }, origem.Last());
			List<string[]> porGPS = PeloMenu(() => global::Folha.Relatorios.RelatorioRelacaoCmpINSS.FazRelatorio("Por GPS", false));
			Assert.Contains(porGPS, l => l.SequenceEqual(new[] { "09/2024-000002", "09/2024", "08/2024", "Salário-Maternidade", "800,00" }));
			Assert.Equal(new[] { "", "", "Total do período", "", "2.550,00" }, porGPS.Last());
		}

		/// <summary>
		/// Jobs (through Folha's start): Relação de Cálculo of November's monthly payroll, chosen with no code, lists each
		/// employee's rubricas with reference, provento or desconto; Relação de PIS s/ Folha gives each base and its 1%, with the total.
		/// </summary>
		[Fact]
		public void RelacaoDeCalculoEDePISPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> calculo = MensalDaFilial(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoCalculo("Relação de Cálculo"));
			Assert.Contains(calculo, l => l.SequenceEqual(new[] { "2", "Bruno Lima", "2", "Horas extras", "10,00", "203,64", "" }));
			Assert.Contains(calculo, l => l.SequenceEqual(new[] { "1", "Ana Souza", "8", "IRRF", "15,00", "", "149,05" }));
			List<string[]> pis = MensalDaFilial(() => global::Folha.Relatorios.RelatorioRelacaoPIS.FazRelatorio("Relação de PIS s/ Folha"));
			Assert.Equal(new[] { "1", "Ana Souza", "4.210,00", "42,10" }, pis.First());
			Assert.Equal(new[] { "", "Total (3 empregados)", "10.282,64", "102,83" }, pis.Last());
		}

		/// <summary>
		/// Jobs (through Folha's start): Recibos > Pagamento and Pagamento Carta of November's monthly payroll, chosen
		/// in their dialog, write one payslip, or one letter, per employee with its rubricas and líquido.
		/// </summary>
		[Fact]
		public void RecibosDePagamentoECartaPeloDialogo()
		{
			string documentos = Path.Combine(Apoio.NovosDados(), "0001", "Documentos");
			Tela.Folha(janela =>
			{
				foreach (TipoReciboPagamento tipo in new[] { TipoReciboPagamento.Normal, TipoReciboPagamento.Carta })
					Assert.Null(Tela.Linhas(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioReciboPagamentos("Recibos", tipo), dialogo =>
					{
						Apoio.Campo<CompetenciaTextBox>(Apoio.Campo<object>(dialogo, "control"), "competenciaCalculoTextBox").Competencia = Novembro;
						Apoio.Campo<ELDETEC.Radar.Windows.TipoFolhaComboBox>(Apoio.Campo<object>(dialogo, "control"), "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
					}));
			});
			string[] recibos = File.ReadAllText(Path.Combine(documentos, "Recibo de pagamento.txt")).Split('\f');
			Assert.Equal(3, recibos.Length);
			Assert.Contains("Líquido a receber ................. 3.161,95", recibos[0]);
			string[] cartas = File.ReadAllText(Path.Combine(documentos, "Recibo de pagamento carta.txt")).Split('\f');
			Assert.Equal(3, cartas.Length);
			Assert.Contains("Prezado(a) Bruno Lima (código 2),", cartas[1]);
			Assert.Contains("Líquido a receber: 2.872,99", cartas[1]);
		}

		/// <summary>
		/// Job: Recibos > Pagamento in a company that is no office copy, the code typed with a sequence above 65535 (none such
		/// exists), asks for the type of payroll instead of failing.
		/// </summary>
		[Fact]
		public void RecibosDePagamentoComSequenciaAcimaDe65535PedemOTipoDeFolha()
		{
			List<string> mensagens = new List<string>();
			Assert.Null(Tela.Relatorio(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioReciboPagamentos("Recibos", TipoReciboPagamento.Normal),
				dialogo =>
				{
					Apoio.Campo<CompetenciaTextBox>(Apoio.Campo<object>(dialogo, "control"), "competenciaCalculoTextBox").Competencia = Novembro;
					Apoio.Campo<Control>(Apoio.Campo<object>(dialogo, "control"), "codigoTextBox").Text = "1126-070000";
				}, mensagens,
				empresa => File.WriteAllText(Path.Combine(empresa, "empresa.xml"), File.ReadAllText(Path.Combine(empresa, "empresa.xml")).Replace("copiaEscritorio=\"true\"", "copiaEscritorio=\"false\""))));
			Assert.Contains("Nenhum tipo de folha foi informado.", mensagens);
		}

		/// <summary>As PeloMenu, the dialog also given the monthly payroll and filial 1 where it asks for them.</summary>
		private static List<string[]> MensalDaFilial(System.Action relatorio)
		{
			List<string[]> impressas = null;
			Tela.Folha(janela => impressas = Tela.Linhas(relatorio, dialogo =>
			{
				foreach (Control campo in Campos(dialogo))
				{
					if (campo is CompetenciaTextBox)
						((CompetenciaTextBox)campo).Competencia = Novembro;
					else if (campo is ELDETEC.Radar.Windows.TipoFolhaComboBox)
						((ELDETEC.Radar.Windows.TipoFolhaComboBox)campo).TipoFolhaSelecionado = TipoFolha.Mensal;
					else if (campo is ELDETEC.Radar.Windows.TipoFolhaCheckableTextBox)
						((ELDETEC.Radar.Windows.TipoFolhaCheckableTextBox)campo).Selecionados = new[] { TipoFolha.Mensal };
					else if (campo is ELDETEC.Radar.Windows.FilialTextBox)
						((ELDETEC.Radar.Windows.FilialTextBox)campo).IdFilial = 1;
				}
			}));
			return impressas;
		}

		private static IEnumerable<Control> Campos(Control dono)
		{
			return dono.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Campos(c)));
		}

		/// <summary>
		/// Jobs (through Folha's start, November's monthly payroll): Relação de Líquidos a Pagar lists each líquido by
		/// bank with the bank's total; Relação de Rubricas Calculadas each rubrica's employees and total; Relação de GPS
		/// por Período filial 1's GPS of the months with the period's total.
		/// </summary>
		[Fact]
		public void LiquidosRubricasEGPSPorPeriodoPeloDialogo()
		{
			Apoio.NovosDados();
			List<string[]> liquidos = MensalDaFilial(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoBancaria("Relação de Líquidos a Pagar"));
			Assert.Contains(liquidos, l => l.SequenceEqual(new[] { "1", "Ana Souza", "2", "1500-3", "44556-7", "3.161,95" }));
			Assert.Contains(liquidos, l => l.SequenceEqual(new[] { "", "Total do banco 2", "", "", "", "6.034,94" }));
			List<string[]> rubricas = MensalDaFilial(() => global::Folha.Relatorios.RelatorioRelacaoEventosCalculados.FazRelatorio("Relação de Rubricas Calculadas", global::Folha.Relatorio.TipoRelatorioEventoCalculado.RelEveCalculado));
			Assert.Contains(rubricas, l => l.SequenceEqual(new[] { "3", "Total da rubrica", "", "3 empregados", "914,54", "914,54" }));
			List<string[]> gps = MensalDaFilial(() => global::Folha.Relatorios.RelatorioRelacaoGPSPeriodo.FazRelatorio("Relação de GPS por Período"));
			Assert.Equal(new[] { "Total", "", "669,65", "1.470,80", "147,08", "426,71", "59,82", "25,00", "4.209,82" }, gps.Last());
		}

		/// <summary>
		/// Job (through Folha's start): in Relação de Líquidos a Pagar, Tipo Folha ticked Férias and Complementar, then
		/// Férias unticked, leaves Complementar alone, whose motive can then be chosen.
		/// </summary>
		[Fact]
		public void LiquidosSoComplementarPedeOMotivo()
		{
			bool motivo = false;
			Tela.Relatorio(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoBancaria("Relação de Líquidos a Pagar"), dialogo =>
			{
				object controle = Apoio.Campo<object>(dialogo, "control");
				CheckedListBox tipos = Apoio.Campo<CheckedListBox>(Apoio.Campo<object>(controle, "tipoFolhaCheckableTextBox"), "lista");
				foreach (TipoFolha tipo in new[] { TipoFolha.Ferias, TipoFolha.Complementar, TipoFolha.Ferias })
				{
					tipos.SetItemChecked(tipos.Items.IndexOf(tipo), !tipos.GetItemChecked(tipos.Items.IndexOf(tipo)));
					Apoio.Processa();
				}
				motivo = Apoio.Campo<Control>(controle, "tipoMotivoComplementarComboBox").Enabled;
			});
			Assert.True(motivo);
		}

		/// <summary>
		/// Jobs (through Folha's start, November's monthly payroll): Ficha Financeira Rubrica X Empregados gives each
		/// rubrica's employees and total; Empregado X Rubricas each employee's rubricas.
		/// </summary>
		[Fact]
		public void FichaFinanceiraPorRubricaEPorEmpregado()
		{
			Apoio.NovosDados();
			List<string[]> porRubrica = MensalDaFilial(() => global::Folha.Relatorios.RelatorioRelacaoEventosCalculados.FazRelatorio("Rubrica X Empregados", global::Folha.Relatorio.TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado));
			Assert.Contains(porRubrica, l => l.SequenceEqual(new[] { "1", "Total da rubrica", "", "", "9.700,00", "9.700,00" }));
			List<string[]> porEmpregado = MensalDaFilial(() => global::Folha.Relatorios.RelatorioRelacaoEventosCalculados.FazRelatorio("Empregado X Rubricas", global::Folha.Relatorio.TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario));
			Assert.Contains(porEmpregado, l => l.SequenceEqual(new[] { "1", "Ana Souza", "40", "Plano de saúde", "500,00", "500,00" }));
			Assert.Contains(porEmpregado, l => l.SequenceEqual(new[] { "2", "Bruno Lima", "9", "FGTS", "235,20", "235,20" }));
		}

		/// <summary>
		/// Job (through Folha's start): Relação de IRRF of December (November's payroll, paid on 05/12) gives each
		/// employee's base, rate and IRRF, with the totals.
		/// </summary>
		[Fact]
		public void RelacaoDeIRRFDoMesDoPagamento()
		{
			Apoio.NovosDados();
			List<string[]> irrf = null;
			Tela.Folha(janela => irrf = Tela.Linhas(() => global::Folha.Relatorios.RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoIRRF("Relação de IRRF"), dialogo =>
			{
				foreach (DataTextBox mes in Campos(dialogo).OfType<DataTextBox>())
					mes.MesAno = new MesAno(12, 2026);
			}));
			Assert.Contains(irrf, l => l.SequenceEqual(new[] { "1", "Ana Souza", "3.621,41", "15,00", "149,05" }));
			Assert.Equal(new[] { "", "Total geral (3 empregados)", "8.785,28", "", "168,20" }, irrf.Last());
		}

		/// <summary>A consistency error (Relação de Cálculo with no competência) shows its message and prints nothing.</summary>
		[Fact]
		public void RelacaoDeCalculoSemCompetenciaAvisa()
		{
			Apoio.NovosDados();
			List<string> mensagens = new List<string>();
			List<string[]> impressas = new List<string[]>();
			Tela.Folha(janela => impressas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoCalculo("Relação de Cálculo"), null, mensagens));
			Assert.Equal(new[] { "Nenhuma competência foi informada." }, mensagens);
			Assert.Null(impressas);
		}

		/// <summary>Relação de Cálculo of November with no code and no type of payroll asks for the type and prints nothing.</summary>
		[Fact]
		public void RelacaoDeCalculoSemTipoDeFolhaAvisa()
		{
			List<string> mensagens = new List<string>();
			Assert.Null(Tela.Relatorio(() => global::Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoCalculo("Relação de Cálculo"),
				dialogo => Apoio.Campo<CompetenciaTextBox>(Apoio.Campo<object>(dialogo, "control"), "competenciaCalculoTextBox").Competencia = Novembro, mensagens));
			Assert.Equal(new[] { "Nenhum tipo de folha foi informado." }, mensagens);
		}
	}
}
