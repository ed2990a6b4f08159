/*
 * Exercises the Cláusulas window of the Folha module (-MFP) of DalleLia, and holds the helpers
 * ClausulasPontoTests also calls: Convencao2024 reads the stored agreement through SindicatoBiz,
 * and Clausulas opens the window on it from the main window. Each saving test runs a script in the
 * window, clicks OK there and in the main window, then reads the union again and compares the
 * stored clauses. The messages raised by the window are gathered by Apoio.ComDialogos and compared
 * in the order shown, so each test also asserts which of its steps were refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DalleLia
{
	public class ClausulasTests
	{
		/// <summary>
		/// Opens company 0001, reads union 1 and takes the agreement it returns for 1 June 2024;
		/// the cast requires union 1 to be a union of employees, and the SindicatoBiz is disposed
		/// by the using block.
		/// </summary>
		internal static ConvencaoColetiva Convencao2024()
		{
			using (SindicatoBiz biz = new SindicatoBiz(RadarInstance.AbreEmpresa("0001")))
				return ((SindicatoEmpregados)biz.Le(1)).GetConvencaoColetiva(new DateTime(2024, 6, 1));
		}

		/// <summary>Opens Cláusulas... of the 2024 agreement of the union of employees and hands the window to roteiro.</summary>
		internal static System.Collections.Generic.List<string> Clausulas(Form janela, Action<Form> roteiro)
		{
			Apoio.AbreEmpresa(janela);
			// Union code 1 is chosen in the main grid, then the agreement whose start year is 2024
			// in that union's convencoesGrid.
			Apoio.Seleciona(janela, "wkGrid", r => ((SindicatoBase)r).Codigo == 1);
			UserControl convencoes = Apoio.Campo<UserControl>(janela, "sindicatoEmpregadosUserControl");
			Apoio.Seleciona(convencoes, "convencoesGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2024);
			// ComDialogos clicks Cláusulas..., passes the dialog to roteiro and returns the
			// messages raised meanwhile.
			return Apoio.ComDialogos(() => Apoio.Campo<Button>(convencoes, "clausulasButton").PerformClick(), roteiro);
		}

		private static void Aba(Form form, string abas, string aba)
		{
			// salariosTabPage is selected on the outer control first so that an inner control such
			// as salariosWKTabControl is on the visible page; when abas is wkTabControl itself,
			// the next line simply replaces this selection.
			Apoio.Campo<TabControl>(form, "wkTabControl").SelectedTab = Apoio.Campo<TabPage>(form, "salariosTabPage");
			Apoio.Campo<TabControl>(form, abas).SelectedTab = Apoio.Campo<TabPage>(form, aba);
			Apoio.Processa();
		}

		/// <summary>
		/// Salários: an adjustment refused without its fields, then added; a second floor added;
		/// OK hands the agreement back and the union saved keeps the clauses.
		/// </summary>
		[Fact]
		public void ReajusteEPisoGravados()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				// The messages of the window's validators are answered by the dialog's watcher.
				System.Collections.Generic.List<string> mensagens = Clausulas(janela, form =>
				{
					Aba(form, "salariosWKTabControl", "reajustesTabPage");
					Apoio.Clica(form, "adicionarReajusteButton");
					// An add with no field filled is refused and leaves the grid empty.
					Assert.Equal(0, Apoio.Grade(form, "reajustesGrid").Rows.Count);
					Apoio.Digita(form, "admitidosAteDataTextBox", "30/04/2024");
					Apoio.Campo<WKValorTextBox>(form, "reajusteValorTextBox").Valor = 5;
					Apoio.Digita(form, "sobreSalariosDataTextBox", "04/2024");
					Apoio.Digita(form, "dataReajusteDataTextBox", "01/05/2024");
					Apoio.Campo<ComboBox>(form, "motivoReajusteComboBox").SelectedItem = TipoMotivoReajuste.ConvencaoColetiva;
					Apoio.Clica(form, "adicionarReajusteButton");
					// Every field except Data Efeito is filled, so this second add is refused as
					// well.
					Assert.Equal(0, Apoio.Grade(form, "reajustesGrid").Rows.Count);
					Apoio.Digita(form, "dataEfeitoDataTextBox", "01/06/2024");
					Apoio.Clica(form, "adicionarReajusteButton");
					// With Data Efeito filled the adjustment is added.
					Assert.Equal(1, Apoio.Grade(form, "reajustesGrid").Rows.Count);

					Aba(form, "salariosWKTabControl", "pisosTabPage");
					Apoio.Campo<WKValorTextBox>(form, "pisoValorTextBox").Valor = 1900;
					Apoio.Clica(form, "adicionarPisoButton");
					// The data copy already holds one floor of 1650, so the new floor makes two
					// rows.
					Assert.Equal(2, Apoio.Grade(form, "pisoGrid").Rows.Count);
					Apoio.Clica(form, "okButton");
				});
				// One message per refused add, in order: the empty add, then the add without Data
				// Efeito.
				Assert.Equal(new[] { "Campo \"Admitidos até\" deve ser informado.", "O campo 'Data Efeito' deve ser informado." }, mensagens);
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			ConvencaoColetiva convencao = Convencao2024();
			ClausulaReajusteSalarial reajuste = convencao.GetClausulas<ClausulaReajusteSalarial>().Single();
			Assert.Equal(new object[] { 5m, TipoValor.Percentual, new DateTime(2024, 5, 1), new DateTime(2024, 6, 1), new DateTime(2024, 4, 30), TipoMotivoReajuste.ConvencaoColetiva },
				new object[] { reajuste.ValorReajuste, reajuste.TipoReajuste, reajuste.DataReajuste, reajuste.DataEfeito, reajuste.DataAdmissao, reajuste.MotivoReajuste });
			// Both floors are stored, in the order 1650, 1900.
			Assert.Equal(new[] { 1650m, 1900m }, convencao.GetClausulas<ClausulaPisoSalarial>().Select(p => p.ValorPiso));
		}

		/// <summary>Cancelar leaves the agreement as it was, the floor added in the window dropped.</summary>
		[Fact]
		public void CancelarDesfaz()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				Clausulas(janela, form =>
				{
					Aba(form, "salariosWKTabControl", "pisosTabPage");
					Apoio.Campo<WKValorTextBox>(form, "pisoValorTextBox").Valor = 1900;
					// This click raised no message, so the floor was accepted in the window.
					Assert.Empty(Apoio.Clica(form, "adicionarPisoButton"));
					Assert.Equal(2, Apoio.Grade(form, "pisoGrid").Rows.Count);
					Apoio.Clica(form, "cancelarButton");
				});
				// The main window's OK still saves the union, yet the cancelled floor is not
				// stored.
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Assert.Equal(new[] { 1650m }, Convencao2024().GetClausulas<ClausulaPisoSalarial>().Select(p => p.ValorPiso));
		}

		/// <summary>
		/// Cláusulas... of the 2024 agreement on a fresh copy of the data: roteiro on the window, then
		/// OK and the union saved; returns the messages the window showed.
		/// </summary>
		private static System.Collections.Generic.List<string> Grava(string aba, Action<Form> roteiro)
		{
			// Unlike the Grava in ClausulasPontoTests, this one makes the new data copy itself.
			Apoio.NovosDados();
			System.Collections.Generic.List<string> mensagens = null;
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				mensagens = Clausulas(janela, form =>
				{
					// Aba with wkTabControl as the inner control simply selects the outer page
					// named by aba.
					Aba(form, "wkTabControl", aba);
					roteiro(form);
					Apoio.Clica(form, "okButton");
				});
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			return mensagens;
		}

		/// <summary>Indenizações: refused without its value, added by motive and base; the Art. 477 base kept.</summary>
		[Fact]
		public void IndenizacaoGravada()
		{
			// Starts as Salario so that the NotEqual at the end fails if the script never reaches
			// the Art. 477 combo.
			TipoValorBase art477 = TipoValorBase.Salario;
			Assert.Equal(new[] { "Valor da indenização deve ser informado." }, Grava("indenizacoesTabPage", form =>
			{
				// Refused with no value filled, the only expected message.
				Apoio.Clica(form, "adicionarIndenizacaoButton");
				Apoio.Digita(form, "motivoRescisaoTextBox", "02");
				Apoio.Campo<TipoValorBaseComboBox>(form, "tipoValorBaseComboBox").TipoValorBaseSelecionado = TipoValorBase.Salario;
				Apoio.Campo<WKValorTextBox>(form, "valorIndenizacaoValorTextBox").Valor = 1000;
				Apoio.Digita(form, "fatorIndenizacaoTextBox", "2");
				Apoio.Clica(form, "adicionarIndenizacaoButton");
				Assert.Equal(1, Apoio.Grade(form, "indenizacoesGrid").Rows.Count);
				Apoio.Campo<CheckBox>(form, "indenizacaoArt477CheckBox").Checked = true;
				TipoValorBaseComboBox base477 = Apoio.Campo<TipoValorBaseComboBox>(form, "indenizacaoArt477ValorBaseComboBox");
				// The last item of the Art. 477 base list is chosen; its value is recorded rather
				// than named, and must differ from Salario.
				base477.SelectedIndex = base477.Items.Count - 1;
				art477 = base477.TipoValorBaseSelecionado;
			}));
			ConvencaoColetiva convencao = Convencao2024();
			ClausulaIndenizacao indenizacao = convencao.GetClausulas<ClausulaIndenizacao>().Single();
			Assert.Equal(new object[] { "02", TipoValorBase.Salario, 1000m, 2m }, new object[] { indenizacao.CodigoMotivoRescisao, indenizacao.ValorBase, indenizacao.Valor, indenizacao.Fator });
			Assert.NotEqual(TipoValorBase.Salario, art477);
			// The stored Art. 477 base equals whatever item the script recorded.
			Assert.Equal(art477, convencao.ValorBaseIndenizacaoArt477);
		}

		/// <summary>
		/// Estabilidades, Descontos and Adiantamento Salarial: each refused without its fields, then
		/// added; the vacation discount's benefit kept.
		/// </summary>
		[Fact]
		public void EstabilidadeDescontoEAdiantamentoGravados()
		{
			// One refusal per tab, in the order the script visits them.
			Assert.Equal(new[] { "Informações de estabilidade inválidas.", "Tipo desconto deve ser selecionado.", "Campo \"Valor\" do adiantamento deve ser informado." },
				Grava("estabilidadeTabPage", form =>
				{
					Apoio.Clica(form, "adicionarEstabilidadeButton");
					Apoio.Digita(form, "situacaoTextBox", "7");
					// The days box inside estabilidadeUserControl is set through Text; 365 is read
					// back as QtdeDias.
					Apoio.Campo<TextBox>(Apoio.Campo<UserControl>(form, "estabilidadeUserControl"), "diasTextBox").Text = "365";
					Apoio.Clica(form, "adicionarEstabilidadeButton");
					Assert.Equal(1, Apoio.Grade(form, "estabilidadeGrid").Rows.Count);

					Aba(form, "wkTabControl", "descontosTabPage");
					// Refused while no discount type is selected, the second message.
					Apoio.Clica(form, "adicionarDescontoButton");
					Apoio.Campo<TipoDescontoClausulaComboBox>(form, "tipoDescontoClausulaComboBox").TipoDescontoSelecionado = TipoDescontoClausula.ContribuicaoAssistencial;
					Apoio.Campo<RadioButton>(form, "formaDescontoDiasRadioButton").Checked = true;
					Apoio.Campo<WKValorTextBox>(form, "diasTrabalhoTextBox").Valor = 1;
					Apoio.Campo<MesCheckableTextBox>(form, "mesesDescontoCheckableTextBox").Selecionados = new[] { Mes.Marco };
					Apoio.Clica(form, "adicionarDescontoButton");
					Assert.Equal(1, Apoio.Grade(form, "descontoGrid").Rows.Count);
					Apoio.Campo<CheckBox>(form, "considerarDescontoBeneficioFeriasCheckBox").Checked = true;
					// Stored on the agreement as TipoBeneficioDescontoFerias, not on the discount
					// clause.
					Apoio.Campo<TipoBeneficioDescontoFeriasComboBox>(form, "tipoBeneficioDescontoFeriasComboBox").ItensSelecionados = TipoBeneficioDescontoFerias.PlanoSaude;

					Aba(form, "wkTabControl", "adtoSalarialTabPage");
					// Refused with no value, the third message.
					Apoio.Clica(form, "adicionarAdtoSalarialButton");
					WKValorTextBox valor = Apoio.Campo<WKValorTextBox>(Apoio.Campo<UserControl>(form, "adiantamentoSalarialUserControl"), "valorTextBox");
					valor.TipoValor = TipoValor.Percentual;
					// 40 is stored with TipoValor.Percentual.
					valor.Valor = 40;
					Apoio.Clica(form, "adicionarAdtoSalarialButton");
					Assert.Equal(1, Apoio.Grade(form, "adtoSalarialGrid").Rows.Count);
				}));
			ConvencaoColetiva convencao = Convencao2024();
			ClausulaEstabilidade estabilidade = convencao.GetClausulas<ClausulaEstabilidade>().Single();
			ClausulaDesconto desconto = convencao.GetClausulas<ClausulaDesconto>().Single();
			AdiantamentoSalarial adiantamento = convencao.GetClausulas<ClausulaAdiantamentoSalarial>().Single().AdiantamentoSalarial;
			Assert.Equal(new object[] { (ushort)7, (ushort)365, TipoDescontoClausula.ContribuicaoAssistencial, TipoFormaDesconto.Dias, 1m, Mes.Marco, TipoBeneficioDescontoFerias.PlanoSaude, 40m, TipoValor.Percentual },
				new object[] { estabilidade.IdSituacao, estabilidade.Estabilidade.QtdeDias, desconto.TipoDesconto, desconto.TipoFormaDescontoTaxaAssistencial, desconto.DiasTrabalho, desconto.Meses,
					convencao.TipoBeneficioDescontoFerias, adiantamento.Valor, adiantamento.TipoValor });
		}

		/// <summary>Aviso Prévio: refused without its kind, then added; the pay items of the projection and the aviso reavido kept.</summary>
		[Fact]
		public void AvisoPrevioGravado()
		{
			Assert.Equal(new[] { "Campo \"Tipo\" deve ser informado." }, Grava("avisoPrevioTabPage", form =>
			{
				// Refused while no kind is chosen, the only expected message.
				Apoio.Clica(form, "adicionarAvisoPrevioButton");
				Apoio.Campo<TipoAvisoPrevioClausulaComboBox>(form, "tipoAvisoPrevioClausulaComboBox").TipoAvisoPrevioSelecionado = TipoAvisoPrevioClausula.Indenizado;
				Apoio.Digita(form, "quantidadeDiasAvisoPrevioTextBox", "10");
				Apoio.Clica(form, "adicionarAvisoPrevioButton");
				Assert.Equal(1, Apoio.Grade(form, "avisoPrevioGrid").Rows.Count);
				// This box is read back as ConsiderarAvisoPrevioReavido13oFerias.
				Apoio.Campo<CheckBox>(form, "considerarApuracaoCheckBox").Checked = true;
				Apoio.Campo<TipoReajusteSalarialRescisaoComplementarCheckableTextBox>(form, "tipoReajusteSalarialRescisaoComplementarCheckableTextBox").ItensSelecionados
					= TipoReajusteSalarialRescisaoComplementar.ProjecaoAvisoPrevio;
				// Pay item id 2 becomes the single entry of EventosReajusteProjecaoAvisoPrevio.
				Apoio.Campo<EventoTextBoxSelecaoMultipla>(form, "rubricaTextBox").SetIdsSelecionados(new ushort[] { 2 });
			}));
			ConvencaoColetiva convencao = Convencao2024();
			ClausulaAvisoPrevio aviso = convencao.GetClausulas<ClausulaAvisoPrevio>().Single();
			Assert.Equal(new object[] { TipoAvisoPrevioClausula.Indenizado, (ushort)10, true, (ushort)2 },
				new object[] { aviso.TipoAvisoPrevio, aviso.QuantidadeDiasAvisoPrevio, convencao.ConsiderarAvisoPrevioReavido13oFerias, convencao.EventosReajusteProjecaoAvisoPrevio.Single() });
		}

		/// <summary>Médias: the months beyond the period or the average refused, then added; the same average refused twice.</summary>
		[Fact]
		public void MediaGravada()
		{
			Assert.Equal(new[] { "Meses da média não pode ser maior que os meses do período.", "Meses de maior valor não pode ser maior que os meses da média.",
				"Média já cadastrada para a convenção." }, Grava("mediasTabPage", form =>
			{
				Apoio.Digita(form, "mediaEventoTextBox", "1");
				Apoio.Digita(form, "mesesMediaTextBox", "13");
				// 13 months of average exceed the 12 months of the period, giving the first
				// message.
				Apoio.Clica(form, "adicionarMediasButton");
				Apoio.Digita(form, "mesesMediaTextBox", "6");
				Apoio.Campo<TextBox>(form, "mesesMaiorValorTextBox").Text = "8";
				// 8 months of highest value exceed the 6 months of average, giving the second
				// message.
				Apoio.Clica(form, "adicionarMediasButton");
				Apoio.Campo<TextBox>(form, "mesesMaiorValorTextBox").Text = "3";
				Apoio.Clica(form, "adicionarMediasButton");
				// 3 is within 6, so the average is added as the single row.
				Assert.Equal(1, Apoio.Grade(form, "mediasGrid").Rows.Count);
				Apoio.Digita(form, "mediaEventoTextBox", "1");
				// The same average id 1 again gives the third message, and the grid keeps one row.
				Apoio.Clica(form, "adicionarMediasButton");
			}));
			ClausulaMedias media = Convencao2024().GetClausulas<ClausulaMedias>().Single();
			// UltimosMeses and the 12-month period were not set by the script; they are the values
			// the window already held.
			Assert.Equal(new object[] { (ushort)1, TipoPeriodoMedias.UltimosMeses, (ushort)12, (ushort)6, (ushort)3 },
				new object[] { media.IdMediaEvento, media.TipoPeriodoMedias, media.MesesPeriodo, media.MesesMedia, media.MesesMaiorValor });
		}

		/// <summary>Adicionais: the yearly additional by its code, with its payment month and value, added and kept.</summary>
		[Fact]
		public void AdicionalGravado()
		{
			Assert.Empty(Grava("adicionaisTabPage", form =>
			{
				Apoio.Digita(form, "adicionalTextBox", "1");
				WKValorTextBox valor = Apoio.Campo<WKValorTextBox>(form, "valorAdicionalTextBox");
				// Decimal here, so 50 is stored as an amount with TipoValor.Decimal.
				valor.TipoValor = TipoValor.Decimal;
				valor.Valor = 50;
				// January becomes the single payment month.
				Apoio.Campo<MesCheckableTextBox>(Apoio.Campo<UserControl>(form, "adicionalControl"), "anuidadeMesCheckableTextBox").Selecionados = new[] { Mes.Janeiro };
				Apoio.Clica(form, "adicionarAdicionalButton");
				Assert.Equal(1, Apoio.Grade(form, "adicionaisGrid").Rows.Count);
			}));
			AdicionalAnuidade adicional = Convencao2024().GetClausulas<AdicionalAnuidade>().Single();
			Assert.Equal(new object[] { (ushort)1, 50m, TipoValor.Decimal, Mes.Janeiro },
				new object[] { adicional.IdAdicional, adicional.Valor, adicional.TipoValor, adicional.MesesPagamento.Single() });
		}

		/// <summary>Without the permission of the collective agreements the lists are read-only and OK is off.</summary>
		[Fact]
		public void SemPermissaoSomenteConsulta()
		{
			string dados = Apoio.NovosDados();
			string usuarios = System.IO.Path.Combine(dados, "0001", "usuarios.xml");
			// The collective agreements permission is replaced by Nenhuma in usuarios.xml before
			// the program starts.
			System.IO.File.WriteAllText(usuarios, System.IO.File.ReadAllText(usuarios).Replace("tipo=\"ConvencoesColetivas\"", "tipo=\"Nenhuma\""));
			Apoio.Programa(() => global::DalleLia.EntryPoint.Main(new[] { "-MFP" }), janela =>
			{
				Clausulas(janela, form =>
				{
					Assert.False(Apoio.Campo<Button>(form, "okButton").Enabled);
					Assert.False(Apoio.Campo<Button>(form, "adicionarPisoButton").Enabled);
					// Closed without OK, so nothing is handed back or saved.
					form.Close();
				});
			});
		}
	}
}
