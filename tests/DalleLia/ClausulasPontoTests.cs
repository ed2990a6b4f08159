/*
 * Drives the Cláusulas window of the 2024 collective agreement through the running DalleLia
 * program, in the Folha (-MFP) or Ponto (-MPN) module, then reads the agreement back through
 * ClausulasTests.Convencao2024 to check what was stored. Grava chains the steps: Apoio.Programa
 * starts the program, ClausulasTests.Clausulas opens the window and gathers the messages it shows,
 * the tab is selected, the test's script runs, OK is clicked, and then the main window's OK saves
 * the union. Every test first calls Apoio.NovosDados, and some edit XML files in that data folder
 * before the program starts, so the run sees the edited records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DalleLia
{
	/// <summary>The tabs of the running module, Vale-Transporte, Diversos, Bancos de Horas, Acordos Sindicais and the incidences.</summary>
	public class ClausulasPontoTests
	{
		/// <summary>
		/// Cláusulas... of the 2024 agreement in the module (-MFP, -MPN) on the data copy: roteiro on
		/// the tab, then OK and the union saved; returns the messages the window showed.
		/// </summary>
		private static List<string> Grava(string modulo, string aba, Action<Form> roteiro)
		{
			// Assigned inside the callback given to Apoio.Programa, so it is declared out here and
			// returned after Apoio.Programa comes back.
			List<string> mensagens = null;
			// The module flag is the only argument passed to the program's Main; the window handed
			// to the callback is the one Clausulas works on.
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { modulo }), janela =>
			{
				// Clausulas returns the texts of the messages raised while the script ran; callers
				// compare them in order to the refusals they expect, or to an empty list.
				mensagens = ClausulasTests.Clausulas(janela, form =>
				{
					// The page is picked by name on the outer tab control and the pending work is
					// processed before the script runs, so the script starts on that page.
					Apoio.Campo<TabControl>(form, "wkTabControl").SelectedTab = Apoio.Campo<TabPage>(form, aba);
					Apoio.Processa();
					roteiro(form);
					// OK hands the edits back to the agreement; Cancelar instead drops them, as
					// CancelarDesfaz checks.
					Apoio.Clica(form, "okButton");
				});
				// The main window's OK saves the union; an empty result means that click raised no
				// message.
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			return mensagens;
		}

		/// <summary>Folha shows its tabs with its own Diversos fields; Ponto only Diversos, Bancos de Horas and Acordos Sindicais.</summary>
		[Fact]
		public void AbasDoModulo()
		{
			Apoio.NovosDados();
			// Keyed by module flag; each entry holds the tab page names followed by the type name
			// of the Diversos control.
			Dictionary<string, string> abas = new Dictionary<string, string>();
			// One separate run of the program per module, both on the same data copy.
			foreach (string modulo in new[] { "-MFP", "-MPN" })
				Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { modulo }), janela => ClausulasTests.Clausulas(janela, form =>
				{
					// The type name of diversosBaseUserControl is appended because the two modules
					// place different controls there: DiversosFolhaUserControl for -MFP,
					// DiversosPontoUserControl for -MPN.
					abas[modulo] = string.Join(" ", Apoio.Campo<TabControl>(form, "wkTabControl").TabPages.Cast<TabPage>().Select(p => p.Name))
						+ " " + Apoio.Campo<UserControl>(form, "diversosBaseUserControl").GetType().Name;
					// Closing without OK ends the script with nothing handed back.
					form.Close();
				}));
			// Folha shows ten pages, Vale-Transporte among them; Ponto shows three, and only Ponto
			// has Bancos de Horas and Acordos Sindicais.
			Assert.Equal("salariosTabPage adicionaisTabPage mediasTabPage indenizacoesTabPage estabilidadeTabPage descontosTabPage avisoPrevioTabPage adtoSalarialTabPage valeTransporteTabPage diversosTabPage DiversosFolhaUserControl", abas["-MFP"]);
			Assert.Equal("diversosTabPage bancosDeHorasTabPage acordosSindicaisTabPage DiversosPontoUserControl", abas["-MPN"]);
		}

		/// <summary>
		/// Vale-Transporte: a percentage past 6% refused; the total shown only with one pay item for
		/// the discount; the fields kept in ParametrosCalculoVT.
		/// </summary>
		[Fact]
		public void ValeTransporteGravado()
		{
			Apoio.NovosDados();
			// Exactly one message is expected: the OK clicked inside the script with 7%; the later
			// OK from Grava goes through with 6%.
			Assert.Equal(new[] { "Informações de Vale-Transporte inválidas." }, Grava("-MFP", "valeTransporteTabPage", form =>
			{
				WKValorTextBox percentual = Apoio.Campo<WKValorTextBox>(form, "percentualVTTextBox");
				// 7 is over the 6% limit, so the OK below is refused and the window stays open for
				// the rest of the script.
				percentual.Valor = 7;
				Apoio.Clica(form, "okButton");
				// 6 passes on the final OK, so the limit includes 6 itself.
				percentual.Valor = 6;
				Apoio.Campo<TipoCalcDescValeTranspComboBox>(form, "tipoCalcDescValeTranspComboBox").TipoCalculoDescontoValeTransporte = TipoCalculoDescontoValeTransporte.SalarioProporcional;
				Apoio.Campo<CheckBox>(form, "propVTCheckBox").Checked = true;
				Apoio.Campo<TipoSituacaoCheckableTextBox>(form, "tipoSituacaoCheckableTextBox").Selecionados = new[] { TipoSituacao.Ferias, TipoSituacao.DoencaAte15Dias };
				CheckBox total = Apoio.Campo<CheckBox>(form, "demonstrarTotalVTCheckBox");
				// The show-total box is disabled until the single-pay-item box is checked, and
				// enabled right after.
				Assert.False(total.Enabled);
				Apoio.Campo<CheckBox>(form, "descontarVTUnicoEventoCheckBox").Checked = true;
				Assert.True(total.Enabled);
				total.Checked = true;
			}));
			// Read from the saved union, not from the window.
			ParametrosCalculoVT vt = ClausulasTests.Convencao2024().ParametrosCalculoVT;
			// The situations are compared as their names joined by spaces, in the order selected.
			Assert.Equal(new object[] { 6m, TipoCalculoDescontoValeTransporte.SalarioProporcional, true, "Ferias DoencaAte15Dias", true, true },
				new object[] { vt.PercentualVT, vt.TipoCalculoDescontoVT, vt.ProporcionalizarVT, string.Join(" ", vt.Situacoes), vt.DescontoVTEventoUnico, vt.DemonstrarValorTotalValeTransporte });
		}

		/// <summary>
		/// Diversos in Ponto: Súmula 444 clears and locks the holiday boxes; a paid vacation leave added;
		/// night hours ending past midnight kept plus 24 h and shown again as a clock time; the mixed
		/// schedule's night minimum; the holiday table.
		/// </summary>
		[Fact]
		public void DiversosGravado()
		{
			Apoio.NovosDados();
			// No step of this script may raise a message.
			Assert.Empty(Grava("-MPN", "diversosTabPage", form =>
			{
				UserControl ponto = Apoio.Campo<UserControl>(form, "diversosBaseUserControl");
				CheckBox feriadoHoraExtra = Apoio.Campo<CheckBox>(ponto, "considerarFeriadoHoraExtraCheckBox");
				feriadoHoraExtra.Checked = true;
				// Checking Súmula 444 after the holiday box has been checked clears that box and
				// disables it, hence both false.
				Apoio.Campo<CheckBox>(ponto, "sumula444CheckBox").Checked = true;
				Assert.Equal(new[] { false, false }, new[] { feriadoHoraExtra.Checked, feriadoHoraExtra.Enabled });

				Apoio.Campo<TipoDiversosClausulaComboBox>(form, "tipoDiversosClausulaComboBox").TipoDiversosSelecionado = TipoDiversosClausula.LicencaRemuneradaFerias;
				Apoio.Clica(form, "adicionarDiversosButton");
				// Two rows after one add, so the data copy already holds one paid vacation leave;
				// the saved count below is 2 as well.
				Assert.Equal(2, Apoio.Grade(form, "diversosGrid").Rows.Count);
				Apoio.Digita(form, "iniHorarioNoturnoTextBox", "22:00");
				// The end 05:00 is earlier than the 22:00 start, so the night period crosses
				// midnight.
				Apoio.Digita(form, "fimHorarioNoturnoTextBox", "05:00");
				Apoio.Campo<CheckBox>(form, "considerarSumula60CheckBox").Checked = true;
				Apoio.Campo<CheckBox>(form, "considerarHoraNotComoDiuHorarioMistoCheckBox").Checked = true;
				Apoio.Digita(form, "minNotProrrogadoTextBox", "01:30");
				// Holiday table id 1, read back as IdTabelaFeriados of type ushort.
				Apoio.Campo<TabelasFeriadosComboBox>(form, "tabelasFeriadosComboBox").IdTabelaSelecionada = 1;
			}));
			ConvencaoColetiva convencao = ClausulasTests.Convencao2024();
			// The end is stored as 1 day 5 hours (29 h): 05:00 plus 24 h because it falls before
			// the start; the start stays 22 h and the minimum 01:30 is kept as 90 minutes.
			Assert.Equal(new object[] { true, false, 2, new TimeSpan(22, 0, 0), new TimeSpan(1, 5, 0, 0), true, true, new TimeSpan(1, 30, 0), (ushort)1 },
				new object[] { convencao.ConsiderarSumula444, convencao.ConsiderarFeriadoComAdicionalDeHoraExtra, convencao.GetClausulas<DiversosLicencaRemuneradaFerias>().Count(),
					convencao.InicioHorarioNoturno, convencao.FimHorarioNoturno, convencao.ConsiderarSumula60, convencao.ConsiderarHoraNotComoDiuHorarioMisto,
					convencao.MinimoNoturnoProrrogacao, convencao.IdTabelaFeriados });
			// A second run reopens the saved agreement and checks that the 29 h end is shown again
			// as 05:00.
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MPN" }), janela => ClausulasTests.Clausulas(janela, form =>
			{
				Assert.Equal("05:00", Apoio.Campo<TextBox>(form, "fimHorarioNoturnoTextBox").Text);
				form.Close();
			}));
		}

		/// <summary>Diversos in Ponto: an agreement stored with Súmula 444 and both holiday boxes shows them locked and checked, and OK keeps them.</summary>
		[Fact]
		public void Sumula444MantemFeriadosGravados()
		{
			string dados = Apoio.NovosDados();
			string sindicatos = Path.Combine(dados, "0001", "sindicatos.xml");
			// Inserts the two holiday flags and Súmula 444 as true right after FimVigencia in
			// sindicatos.xml, before the program reads it.
			File.WriteAllText(sindicatos, File.ReadAllText(sindicatos).Replace("<FimVigencia>2025-04-30T00:00:00</FimVigencia>", "<FimVigencia>2025-04-30T00:00:00</FimVigencia>"
				+ "<ConsiderarFeriadoComAdicionalDeHoraExtra>true</ConsiderarFeriadoComAdicionalDeHoraExtra><ConsiderarJornadaEmFeriado>true</ConsiderarJornadaEmFeriado><ConsiderarSumula444>true</ConsiderarSumula444>"));
			Assert.Empty(Grava("-MPN", "diversosTabPage", form =>
			{
				CheckBox feriadoHoraExtra = Apoio.Campo<CheckBox>(Apoio.Campo<UserControl>(form, "diversosBaseUserControl"), "considerarFeriadoHoraExtraCheckBox");
				// Loaded this way the holiday box is checked but disabled, unlike DiversosGravado,
				// where checking Súmula 444 in the window cleared it.
				Assert.Equal(new[] { true, false }, new[] { feriadoHoraExtra.Checked, feriadoHoraExtra.Enabled });
			}));
			ConvencaoColetiva convencao = ClausulasTests.Convencao2024();
			// An OK with no edits keeps all three flags true, so the disabled box is not cleared
			// on save.
			Assert.Equal(new[] { true, true, true }, new[] { convencao.ConsiderarSumula444, convencao.ConsiderarFeriadoComAdicionalDeHoraExtra, convencao.ConsiderarJornadaEmFeriado });
		}

		/// <summary>Bancos de Horas: the bank chosen by its DFBH code with its vigência, kept in ClausulaBancoDeHoras.</summary>
		[Fact]
		public void BancoDeHorasGravado()
		{
			Apoio.NovosDados();
			Assert.Empty(Grava("-MPN", "bancosDeHorasTabPage", form =>
			{
				// Bank code 2, stored as IdBancoDeHoras 2.
				Apoio.Digita(form, "bancoDeHorasTextBox", "2");
				// Dates are typed as day/month/year and read back as DateTime values.
				Apoio.Digita(form, "iniVigenciaBHTextBox", "01/06/2024");
				Apoio.Digita(form, "fimVigenciaBHTextBox", "31/05/2025");
				Apoio.Clica(form, "adicionarBHButton");
				Assert.Equal(1, Apoio.Grade(form, "bancosDeHorasGrid").Rows.Count);
			}));
			ClausulaBancoDeHoras banco = ClausulasTests.Convencao2024().GetClausulas<ClausulaBancoDeHoras>().Single();
			Assert.Equal(new object[] { (ushort)2, new DateTime(2024, 6, 1), new DateTime(2025, 5, 31) }, new object[] { banco.IdBancoDeHoras, banco.InicioVigencia, banco.FimVigencia });
		}

		/// <summary>Acordos Sindicais: refused without its date, then added with its motive and days.</summary>
		[Fact]
		public void AcordoSindicalGravado()
		{
			Apoio.NovosDados();
			// The single message comes from the first add, clicked before any date is typed.
			Assert.Equal(new[] { "Data do acordo sindical realizado deve ser informada." }, Grava("-MPN", "acordosSindicaisTabPage", form =>
			{
				Apoio.Clica(form, "adicionarAcordoSindicalButton");
				Apoio.Digita(form, "dataAcordoRealizadoTextBox", "10/06/2024");
				Apoio.Campo<MotivoAcordoSindicalComboBox>(form, "motivoAcordoComboBox").MotivoSelecionado = TipoMotivoAcordoSindical.TrocaDeFolga;
				Apoio.Digita(form, "diaTrabalhadoTextBox", "15/06/2024");
				Apoio.Digita(form, "diaFolgaTextBox", "17/06/2024");
				// With date, motive and both days filled, the same button adds one row.
				Apoio.Clica(form, "adicionarAcordoSindicalButton");
				Assert.Equal(1, Apoio.Grade(form, "acordoSindicalGrid").Rows.Count);
			}));
			ClausulaAcordoSindical acordo = ClausulasTests.Convencao2024().GetClausulas<ClausulaAcordoSindical>().Single();
			Assert.Equal(new object[] { new DateTime(2024, 6, 10), TipoMotivoAcordoSindical.TrocaDeFolga, new DateTime(2024, 6, 15), new DateTime(2024, 6, 17) },
				new object[] { acordo.DataAcordo, acordo.MotivoAcordoSindical, acordo.DiaTrabalhado, acordo.DiaFolga });
		}

		/// <summary>
		/// The incidences of a clause: the age range checked, rows added, changed and removed with
		/// their condition; an employee of an inactive branch refused.
		/// </summary>
		[Fact]
		public void IncidenciasDaClausula()
		{
			string dados = Apoio.NovosDados();
			string filiais = Path.Combine(dados, "0001", "filiais.xml");
			// Branch 2 is marked inactive and one employee in funcionarios.xml is moved to branch
			// 2, both before the program starts.
			File.WriteAllText(filiais, File.ReadAllText(filiais).Replace("<filial id=\"2\" codigo=\"2\"", "<filial id=\"2\" codigo=\"2\" inativa=\"true\""));
			string funcionarios = Path.Combine(dados, "0001", "funcionarios.xml");
			File.WriteAllText(funcionarios, File.ReadAllText(funcionarios).Replace("nome=\"Diego Ramos\" filial=\"1\"", "nome=\"Diego Ramos\" filial=\"2\""));
			List<string> mensagens = Grava("-MPN", "bancosDeHorasTabPage", form =>
			{
				UserControl incidencias = Apoio.Campo<UserControl>(form, "bancoDeHorasIncidenciasUserControl");
				TipoIncidenciaComboBox tipo = Apoio.Campo<TipoIncidenciaComboBox>(incidencias, "tipoIncidenciaComboBox");
				DataGridView grade = Apoio.Grade(incidencias, "incidenciasGrid");

				tipo.TipoIncidenciaSelecionada = TipoIncidencia.Sexo;
				// The sex row is added first and so becomes lista[0] when read back.
				Apoio.Campo<IncidenciaSexoUserControl>(incidencias, "subControl").Sexo = TipoSexo.Feminino;
				Apoio.Clica(Apoio.Campo<Button>(incidencias, "adicionarIncidenciasButton"));
				tipo.TipoIncidenciaSelecionada = TipoIncidencia.Idade;
				IncidenciaIdadeUserControl idade = Apoio.Campo<IncidenciaIdadeUserControl>(incidencias, "subControl");
				idade.InicioIdade = 30;
				// A start age of 30 over an end age of 20 makes this add fail with the first
				// expected message, adding no row.
				idade.FimIdade = 20;
				Apoio.Clica(Apoio.Campo<Button>(incidencias, "adicionarIncidenciasButton"));
				idade.FimIdade = 50;
				// With the end raised to 50 and the condition set to Ou, the age row is added and
				// becomes lista[1].
				Apoio.Campo<global::FPBeneficio.CondicaoUserControl>(incidencias, "condicaoControl").SetTipoCondicao(TipoCondicao.Ou);
				Apoio.Clica(Apoio.Campo<Button>(incidencias, "adicionarIncidenciasButton"));
				tipo.TipoIncidenciaSelecionada = TipoIncidencia.Empregado;
				Apoio.Campo<IncidenciaEmpregadoUserControl>(incidencias, "subControl").IdsEmpregados = new uint[] { 4 };
				// Employee 4 is still added to the incidences; the grid holds three rows after
				// this click.
				Apoio.Clica(Apoio.Campo<Button>(incidencias, "adicionarIncidenciasButton"));
				Assert.Equal(3, grade.Rows.Count);

				Apoio.Digita(form, "bancoDeHorasTextBox", "1");
				Apoio.Clica(form, "adicionarBHButton");
				// Adding the bank while employee 4 is among its incidences is refused with the
				// inactive-branch message, and no bank row appears.
				Assert.Equal(0, Apoio.Grade(form, "bancosDeHorasGrid").Rows.Count);

				Apoio.Seleciona(incidencias, "incidenciasGrid", r => r is IncidenciaEmpregado);
				// Removing the employee row and changing the sex row to Masculino leaves two rows.
				Apoio.Clica(Apoio.Campo<Button>(incidencias, "removerIncidenciasButton"));
				Apoio.Seleciona(incidencias, "incidenciasGrid", r => r is IncidenciaSexo);
				Apoio.Campo<IncidenciaSexoUserControl>(incidencias, "subControl").Sexo = TipoSexo.Masculino;
				Apoio.Clica(Apoio.Campo<Button>(incidencias, "alterarIncidenciasButton"));
				Assert.Equal(2, grade.Rows.Count);
				// Without the employee row the bank is accepted.
				Apoio.Clica(form, "adicionarBHButton");
				Assert.Equal(1, Apoio.Grade(form, "bancosDeHorasGrid").Rows.Count);
			});
			// Messages in the order raised: the age range first, then the inactive branch naming
			// employee 4.
			Assert.Equal(new[] { "Idade inicial deve ser menor que idade final.", "Empregados de filiais inativas foram selecionados: 4." }, mensagens);
			Incidencia[] lista = ClausulasTests.Convencao2024().GetClausulas<ClausulaBancoDeHoras>().Single().Incidencias.GetIncidencias().ToArray();
			// Read back in the order added: the changed sex row, then the 30 to 50 age row with
			// its Ou condition.
			Assert.Equal(new object[] { TipoSexo.Masculino, (ushort)30, (ushort)50, TipoCondicao.Ou },
				new object[] { ((IncidenciaSexo)lista[0]).TipoSexo, ((IncidenciaIdade)lista[1]).Inicial, ((IncidenciaIdade)lista[1]).Final, lista[1].TipoCondicao });
		}
	}
}
