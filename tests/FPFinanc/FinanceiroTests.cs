/*
 * Drives the finance integration program against a data folder of XML files. financeiros.xml holds
 * the entries with their situation and info elements, titulosFinanceiro.xml the titles that
 * integrating writes, and lancamentosFN.xml the configuration per movement. Tests edit these files
 * before starting the program and run a script through Programa, which opens the company first;
 * afterwards they read the files back to see what was written. Messages are collected through the
 * dialog helpers, and Ocorrencias also reads the occurrence grid. Where real keyboard or mouse
 * input is needed, xdotool, and for the command line a separate mono process, run outside the
 * test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPFinanc
{
	public class FinanceiroTests
	{
		/// <summary>
		/// Returns the codes as Codigo.ToString() gives them, such as 11/2026-000003, in list
		/// order.
		/// </summary>
		private static string[] Codigos(Form janela)
		{
			return Apoio.Registros<Financeiro>(janela).Select(f => f.Codigo.ToString()).ToArray();
		}

		/// <summary>
		/// Every run opens the company before the script, so each script starts on the company's
		/// list.
		/// </summary>
		private static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPFinanc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>
		/// Selects the row whose code text matches, in the same form Codigos returns.
		/// </summary>
		private static void Seleciona(Form janela, string codigo)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((Financeiro)r).Codigo.ToString() == codigo);
		}

		/// <summary>
		/// Reloads the entries file on each call, so it sees what the program saved. Single throws
		/// unless exactly one element carries the id.
		/// </summary>
		private static XElement Lancamento(string dados, uint id)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "financeiros.xml")).Root.Elements().Single(e => (uint)e.Attribute("id") == id);
		}

		/// <summary>
		/// Only titulo elements count. The file starts with one title, for entry 4, and the
		/// refusals below expect it to stay alone.
		/// </summary>
		private static XElement[] Titulos(string dados)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "titulosFinanceiro.xml")).Root.Elements("titulo").ToArray();
		}

		/// <summary>The occurrences that the window lists while acao runs.</summary>
		private static List<string> Ocorrencias(Action acao, DialogResult resposta = DialogResult.None)
		{
			// Every dialog opened while acao runs is read as the occurrence window. Its grid's
			// exceptions become text lines, and the dialog is closed so that acao can go on;
			// resposta is handed on to ComDialogos.
			List<string> textos = new List<string>();
			List<string> mensagens = Apoio.ComDialogos(acao, dialogo =>
			{
				foreach (OcorrenciaIntegracaoLida o in Apoio.Campo<WKGrid>(dialogo, "ocorrenciasGrid").GetDataSource<WK.OcorrenciaException>().Select(o => new OcorrenciaIntegracaoLida(o)))
					textos.Add(o.Texto);
				dialogo.Close();
			}, resposta);
			// Pending events are processed after the dialogs close, so the window has finished
			// reacting before the result is returned.
			Apoio.Processa();
			// ComDialogos' own messages come first, followed by the occurrence texts in grid
			// order.
			return mensagens.Concat(textos).ToList();
		}

		private class OcorrenciaIntegracaoLida
		{
			public OcorrenciaIntegracaoLida(WK.OcorrenciaException o)
			{
				// Joins the message and its detail with ' | ', as in the DARF configuration
				// message followed by '11/2026-000003 - DARF'.
				Texto = o.Message + " | " + o.DetalheMessage;
			}

			public string Texto { get; private set; }
		}

		/// <summary>
		/// The standard commands: the list of the company, Configurar Lista, Imprimir, Sobre,
		/// Atualizar, the validators of OK (document number, emission date), Limpar,
		/// Recortar/Copiar/Colar, Incluir (the window creates no entries) and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				// The company starts with four entries, one of 09/2026 and three of 11/2026.
				Assert.Equal(new[] { "09/2026-000001", "11/2026-000001", "11/2026-000002", "11/2026-000003" }, Codigos(janela));
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// PerformSelect raises the menu's Select before its second item is clicked, and
				// that item hides the list's column 1.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				// The printout must show one line per listed entry.
				PrintDocumentoLinhas(janela, 4);
				Assert.Equal("Sobre Integração Radar Financeiro", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				string arquivo = Path.Combine(dados, "0001", "financeiros.xml");
				XDocument xml = XDocument.Load(arquivo);
				// Removing the first entry from the file and then running Atualizar leaves three
				// rows, which shows that Atualizar rereads the data.
				xml.Root.Elements().First().Remove();
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(3, grade.Rows.Count);

				Seleciona(janela, "11/2026-000003");
				Assert.Equal("DARF", Apoio.Campo<TextBox>(janela, "tipoMovimentoTextBox").Text);
				Assert.Equal("Centro de Custo: 2 - Diretoria", Apoio.Campo<Label>(janela, "descricaoMovimentoLabel").Text);
				Apoio.Digita(janela, "nroDocumentoTextBox", "");
				// An empty document number is refused by OK, and the returned messages are the
				// validator's own.
				Assert.Equal(new[] { "Número deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "nroDocumentoTextBox", "DARF 0561");
				Apoio.Digita(janela, "emissaoTextBox", "21/12/2026");
				// An emission date of 21/12/2026 lies after this entry's due date, so it is
				// refused.
				Assert.Equal(new[] { "Data de emissão deve ser menor ou igual à data de vencimento." }, Apoio.ClicaOk(janela));

				TextBox documento = Apoio.Campo<TextBox>(janela, "nroDocumentoTextBox");
				documento.Focus();
				documento.SelectAll();
				// Copying takes the whole number. Cutting the first five characters then leaves
				// 0561 and replaces the clipboard with 'DARF '. Pasting at the caret, now at the
				// start, puts it back to give DARF 0561.
				Apoio.Comandos(janela).CopiarCommand.Execute();
				documento.Select(0, 5);
				Apoio.Comandos(janela).RecortarCommand.Execute();
				Assert.Equal("0561", documento.Text);
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("DARF 0561", documento.Text);

				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				// The emission box keeps its mask characters when empty, so they are trimmed away.
				// An empty concatenation means both fields were cleared.
				Assert.Equal("", documento.Text + Apoio.Campo<TextBox>(janela, "emissaoTextBox").Text.Trim('/', '_', ' '));
				Apoio.Comandos(janela).IncluirCommand.Execute();
				// Incluir only shows an empty code and keeps OK disabled, so no entry can be
				// created from this window.
				Assert.Equal("0000-000000", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Assert.False(Apoio.Campo<Button>(janela, "okButton").Enabled);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				// Closing the company empties the list.
				Assert.Equal(0, grade.Rows.Count);
			});
		}

		/// <summary>
		/// Looks through the year nodes under the first root and each year's month nodes, selects
		/// the first one whose text matches and processes events so that the list follows. First
		/// throws when no node has that text.
		/// </summary>
		private static void No(Form janela, string texto)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "dataTreeView");
			arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == texto);
			Apoio.Processa();
		}

		/// <summary>
		/// Job: the year's and the month's nodes narrow the list, and Filtro's fields (movement,
		/// competência, emission, document, code, branch, situation, forecast, kind) narrow it more.
		/// </summary>
		[Fact]
		public void ArvoreEFiltroNarramALista()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "financeiros.xml");
			XDocument xml = XDocument.Load(arquivo);
			// The last info element of entry 2 becomes a forecast, so the forecast filter below
			// finds only that entry.
			xml.Root.Elements().Single(e => (string)e.Attribute("id") == "2").Elements("info").Last().SetAttributeValue("previsao", "true");
			xml.Save(arquivo);
			Programa(janela =>
			{
				// The month node 11/2026 shows its three entries, and the year node 2026 shows all
				// four, the 09/2026 entry included.
				No(janela, "11/2026");
				Assert.Equal(new[] { "11/2026-000001", "11/2026-000002", "11/2026-000003" }, Codigos(janela));
				No(janela, "2026");
				Assert.Equal(4, Codigos(janela).Length);
				var filtro = Apoio.Campo<WK.Windows.Filtro.FiltroHelper<Financeiro>>(janela, "filtroHelper");
				// Each call sets one field's values, filters, reads the list and then clears that
				// field again, so every assertion filters by a single field.
				Func<string, object[], string> filtra = (campo, valores) =>
				{
					filtro.SelectCampo(campo).SetValores(valores);
					filtro.FiltrarCampos();
					filtro.SelectCampo(campo).SetValores();
					return string.Join(" ", Codigos(janela));
				};
				Assert.Equal("11/2026-000003", filtra("tipo_mov_financ", new object[] { TipoMovimento.DARF }));
				// Two values give a range, so competências from 09/2026 to 10/2026 match only the
				// September entry.
				Assert.Equal("09/2026-000001", filtra("competencia_financ", new object[] { new WK.Competencia(9, 2026), new WK.Competencia(10, 2026) }));
				// Emission between 01/12/2026 and 31/12/2026 matches entries 2 and 3.
				Assert.Equal("11/2026-000002 11/2026-000003", filtra("emissao_financ", new object[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 31) }));
				Assert.Equal("11/2026-000001", filtra("venc_financ", new object[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 10) }));
				Assert.Equal("11/2026-000002", filtra("ndocto_financ", new object[] { "GPS 11/2026" }));
				Assert.Equal("11/2026-000002", filtra("cod_financ", new object[] { "000002" }));
				// All four entries belong to branch 1.
				Assert.Equal(4, filtra("fil_financ", new object[] { (ushort)1 }).Split(' ').Length);
				Assert.Equal("09/2026-000001", filtra("situacao_financ", new object[] { TipoSituacaoFinanceiro.SistemaFinanceiroDefinitivo }));
				Assert.Equal("11/2026-000002", filtra("prev_financ", new object[] { WK.TipoDecisao.Sim }));
				Assert.Equal("11/2026-000002", filtra("tipo_financ", new object[] { ELDETEC.Radar.Integracao.Financeiro.TipoLancamento.Tesouraria }));
				// No entry is marked for grouping, so the joined codes form an empty string.
				Assert.Equal("", filtra("agrupar_financ", new object[] { WK.TipoDecisao.Sim }));
			});
		}

		/// <summary>
		/// Filtro right after the start (no node of the tree chosen) narrows the entries the list shows; the
		/// entry chosen shows its situation.
		/// </summary>
		[Fact]
		public void FiltroNoInicioESituacaoVisivel()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				// Filtro is used before any tree node is chosen. The field is found by name
				// anywhere in the dialog, the accept button applies the filter, and the dialog is
				// then closed.
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("ndocto_financ", true)[0].Text = "GPS 11/2026";
					((Button)dialogo.AcceptButton).PerformClick();
					dialogo.Close();
				});
				Apoio.Processa();
				Assert.Equal(new[] { "11/2026-000002" }, Codigos(janela));
				Seleciona(janela, "11/2026-000002");
				Label situacao = Apoio.Campo<Label>(janela, "descricaoSituacaoLabel");
				// The label is drawn into a bitmap of its own size, and any pixel with brightness
				// below 0.3 shows that the situation text is actually painted.
				using (System.Drawing.Bitmap imagem = new System.Drawing.Bitmap(situacao.Width, situacao.Height))
				{
					situacao.DrawToBitmap(imagem, new System.Drawing.Rectangle(0, 0, imagem.Width, imagem.Height));
					// Index p walks the bitmap row by row with x = p % width and y = p / width, so
					// on a 10-pixel-wide label p = 23 is pixel (3, 2).
					Assert.Contains(Enumerable.Range(0, imagem.Width * imagem.Height), p => imagem.GetPixel(p % imagem.Width, p / imagem.Width).GetBrightness() < 0.3f);
				}
			});
		}

		/// <summary>
		/// Job: OK integrates the DARF: its payable title is written into the finance data (code
		/// by the month of emission, the document typed) and the entry is integrated, read back.
		/// </summary>
		[Fact]
		public void OkIntegraOLancamento()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Seleciona(janela, "11/2026-000003");
				// The document number typed here must end up both in the title and in the entry.
				Apoio.Digita(janela, "nroDocumentoTextBox", "DARF 0561/11");
				Assert.Equal(new[] { "Integração concluída com sucesso." }, Apoio.ClicaOk(janela));
				// Entry 3 shows as integrated in the list straight after the success message,
				// without a restart.
				Assert.Equal(TipoSituacaoFinanceiro.SistemaFinanceiroDefinitivo, Apoio.Registros<Financeiro>(janela).Single(f => f.Id == 3).Situacao);
			});
			XElement titulo = Titulos(dados).Single(t => (string)t.Attribute("idFinanceiro") == "3");
			// Entry 3 was emitted in December 2026, and its title is coded 1226-000001. It is a
			// payable of 310.55 carrying the number typed above.
			Assert.Equal(new[] { "1226-000001", "ContaPagar", "310.55", "DARF 0561/11" },
				new[] { "codigo", "tipo", "valor", "numero" }.Select(a => (string)titulo.Attribute(a)));
			// The second run shows that the situation and the number come from the saved data.
			Programa(janela =>
			{
				Seleciona(janela, "11/2026-000003");
				Assert.Equal("Integrado", Apoio.Campo<Label>(janela, "descricaoSituacaoLabel").Text);
				Assert.Equal("DARF 0561/11", Apoio.Campo<TextBox>(janela, "nroDocumentoTextBox").Text);
			});
		}

		/// <summary>
		/// Refusals: a treasury posting neither a forecast nor with a grade contábil, a month
		/// inside the integration lock, and an entry whose movement has no configuration (listed as
		/// an occurrence of the entry); nothing is written.
		/// </summary>
		[Fact]
		public void OkRecusaIntegracao()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "lancamentosFN.xml");
			XDocument xml = XDocument.Load(arquivo);
			// Without the DARF's configuration, entry 3's integration fails with an occurrence
			// rather than a message.
			xml.Root.Elements().Single(e => (string)e.Attribute("movimento") == "DARF").Remove();
			xml.Save(arquivo);
			Programa(janela =>
			{
				Seleciona(janela, "11/2026-000002");
				// Entry 2's treasury line is neither a forecast nor given a grade, so OK refuses
				// it.
				Assert.Equal(new[] { "Os lançamentos de integração com a Tesouraria devem ser definidos como previsão ou informada a grade contábil." }, Apoio.ClicaOk(janela));
				Seleciona(janela, "09/2026-000001");
				// The 09/2026 entry falls inside the lock that runs to 10/2026.
				Assert.Equal(new[] { "Não é possível efetuar integração com o Radar Financeiro pois o período encontra-se bloqueado até 10/2026." }, Apoio.ClicaOk(janela));
				Seleciona(janela, "11/2026-000003");
				// Focus moves to OK before the click, and Ocorrencias reads the occurrence window
				// that the click opens.
				Apoio.Campo<Button>(janela, "okButton").Focus();
				Assert.Equal(new[] { "Não há lançamentos configurados para a integração do movimento DARF. | 11/2026-000003 - DARF" },
					Ocorrencias(() => Apoio.Campo<Button>(janela, "okButton").PerformClick()));
			});
			// Only the title present from the start remains, and entry 3 is still AIntegrar, so
			// none of the refusals wrote anything.
			Assert.Single(Titulos(dados));
			Assert.Equal("AIntegrar", (string)Lancamento(dados, 3).Attribute("situacao"));
		}

		/// <summary>
		/// Runs xdotool with the given arguments, waits up to 10 seconds for it and then processes
		/// events so the window handles the generated input. It needs an X display with xdotool
		/// installed.
		/// </summary>
		private static void Xdotool(string comando)
		{
			using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", comando) { UseShellExecute = false }))
				xdotool.WaitForExit(10000);
			Apoio.Processa();
		}

		/// <summary>
		/// OK on the DARF and the GRRF of the locked month, selected together in the list sorted by
		/// Movimento (the DARF first): the selection is refused and nothing is written.
		/// </summary>
		[Fact]
		public void OkRecusaSelecaoComMesBloqueado()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				// Clicking the centre of the Movimento header (row -1) sorts by that column, which
				// puts the DARF before the GRRF.
				int movimento = grade.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Movimento").Index;
				System.Drawing.Rectangle cabecalho = grade.GetCellDisplayRectangle(movimento, -1, true);
				Apoio.Clique(grade, new System.Drawing.Point(cabecalho.X + cabecalho.Width / 2, cabecalho.Y + cabecalho.Height / 2));
				Seleciona(janela, "11/2026-000003");
				System.Drawing.Rectangle grrf = grade.GetCellDisplayRectangle(movimento, grade.Rows.Cast<DataGridViewRow>().Single(r => ((Financeiro)r.Tag).Id == 4).Index, true);
				// The grid reads the Control key from the keyboard state, which a synthetic click
				// does not carry. The key is therefore held through xdotool around the click that
				// adds the GRRF to the selection.
				Xdotool("keydown Control_L");
				Apoio.Clique(grade, new System.Drawing.Point(grrf.X + grrf.Width / 2, grrf.Y + grrf.Height / 2));
				Xdotool("keyup Control_L");
				// The selection holds entries 3 and 4 in sorted order, the DARF first.
				Assert.Equal(new uint[] { 3, 4 }, ((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.Selecionados.GetIniciais().Cast<Financeiro>().Select(f => f.Id));
				// The GRRF's locked month refuses the whole selection, although the same DARF
				// integrates on its own in OkIntegraOLancamento.
				Assert.Equal(new[] { "Não é possível efetuar integração com o Radar Financeiro pois o período encontra-se bloqueado até 10/2026." }, Apoio.ClicaOk(janela));
			});
			Assert.Single(Titulos(dados));
			Assert.Equal("AIntegrar", (string)Lancamento(dados, 3).Attribute("situacao"));
		}

		/// <summary>
		/// Job: Excluir undoes the integration of the DARF (its title goes, the entry is to
		/// integrate again, in the list too); in the locked month it is refused.
		/// </summary>
		[Fact]
		public void ExcluirDesfazIntegracao()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "financeiros.xml");
			XDocument xml = XDocument.Load(arquivo);
			// Entry 3 is marked integrated and given the title that OK writes for it, with the
			// values OkIntegraOLancamento reads back, so Excluir has something to undo.
			xml.Root.Elements().Single(e => (string)e.Attribute("id") == "3").SetAttributeValue("situacao", "SistemaFinanceiroDefinitivo");
			xml.Save(arquivo);
			arquivo = Path.Combine(dados, "0001", "titulosFinanceiro.xml");
			xml = XDocument.Load(arquivo);
			xml.Root.Add(XElement.Parse("<titulo id=\"2\" codigo=\"1226-000001\" idFinanceiro=\"3\" tipo=\"ContaPagar\" valor=\"310.55\" baixado=\"false\" />"));
			xml.Save(arquivo);
			Programa(janela =>
			{
				// Excluir on the locked 09/2026 entry is refused even though the confirmation is
				// answered Yes.
				Seleciona(janela, "09/2026-000001");
				Assert.Equal(new[] { "Não é possível excluir integração com o Radar Financeiro pois o período encontra-se bloqueado até 10/2026." },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Seleciona(janela, "11/2026-000003");
				Assert.Equal(new[] { "Tem certeza que deseja desfazer a integração selecionada?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				// Events are processed so the list reloads the entry's new situation before it is
				// read.
				Apoio.Processa();
				Assert.Equal(TipoSituacaoFinanceiro.AIntegrar, Apoio.Registros<Financeiro>(janela).Single(f => f.Id == 3).Situacao);
			});
			// Only entry 4's title remains: entry 3's title is removed, and the entry is back to
			// AIntegrar in the file.
			Assert.Equal(new[] { "4" }, Titulos(dados).Select(t => (string)t.Attribute("idFinanceiro")));
			Assert.Equal("AIntegrar", (string)Lancamento(dados, 3).Attribute("situacao"));
		}

		/// <summary>
		/// Job: Previsão opens one line per configured kind of the GPS; its treasury line made a
		/// forecast shows the box indeterminate, lets OK integrate it and is saved with the entry.
		/// </summary>
		[Fact]
		public void PrevisaoPorLancamento()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Seleciona(janela, "11/2026-000002");
				List<string> linhas = new List<string>();
				// The check box's click handler is invoked directly, and it opens the dialog with
				// one line per configured kind.
				Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<CheckBox>(janela, "previsaoCheckBox"), "OnClick", EventArgs.Empty), dialogo =>
				{
					UserControl infos = Apoio.Campo<UserControl>(dialogo, "infosIntegracaoUserControl");
					DataGridView grade = Apoio.Grade(infos, "infosIntegracaoGrid");
					linhas.AddRange(grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[3].Value));
					// Column 3 of row 1, the treasury line, is the forecast box, and a content
					// click on it sets it to true.
					Apoio.Chama(grade, "OnCellContentClick", new DataGridViewCellEventArgs(3, 1));
					Assert.Equal(true, grade.Rows[1].Cells[3].Value);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Equal(new[] { "GPS Contas a Pagar False", "GPS Tesouraria False" }, linhas);
				// With one line a forecast and the other not, the check box shows Indeterminate.
				Assert.Equal(CheckState.Indeterminate, Apoio.Campo<CheckBox>(janela, "previsaoCheckBox").CheckState);
				// Now that the treasury line is a forecast, OK integrates the entry it refused in
				// OkRecusaIntegracao.
				Assert.Equal(new[] { "Integração concluída com sucesso." }, Apoio.ClicaOk(janela));
			});
			// Both info elements are saved in line order with their forecast flags, and each
			// line's title carries the same flag.
			Assert.Equal(new[] { "false", "true" }, Lancamento(dados, 2).Elements("info").Select(i => (string)i.Attribute("previsao")));
			Assert.Equal(new[] { "ContaPagar false", "Tesouraria true" }, Titulos(dados).Where(t => (string)t.Attribute("idFinanceiro") == "2")
				.Select(t => t.Attribute("tipo").Value + " " + t.Attribute("previsao").Value));
		}

		/// <summary>Job: the extended button of Valor do Título, only for a GRRF, shows the termination's amounts.</summary>
		[Fact]
		public void ValorDoTituloMostraRescisao()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Seleciona(janela, "11/2026-000003");
				BotaoEstendido botao = Apoio.Campo<ELDETEC.Radar.Windows.BotaoEstendidoTextBox>(janela, "valorTituloTextBox").BotaoEstendido;
				// The button is disabled for the DARF and enabled for the GRRF.
				Assert.False(botao.Enabled);
				Seleciona(janela, "09/2026-000001");
				Assert.True(botao.Enabled);
				List<string> linhas = new List<string>();
				Apoio.ComDialogos(botao.PerformClick, dialogo =>
				{
					linhas.AddRange(Apoio.Campo<ListView>(dialogo, "valoresListView").Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text));
					dialogo.Close();
				});
				// The title's value is the sum of the three FGTS amounts: 240,00 + 240,00 +
				// 1.670,00 = 2.150,00.
				Assert.Equal(new[] { "Empregado: 4 - Diego Ramos", "Data da rescisão: 30/09/2026", "FGTS do mês da rescisão: 240,00",
					"FGTS do mês anterior: 240,00", "Multa rescisória do FGTS: 1.670,00", "Valor do título: 2.150,00" }, linhas);
			});
		}

		/// <summary>
		/// Job: Exibir > Integrações starts the finance program with the integration's arguments
		/// (the company, user, session and the titles' codes); a missing program is reported.
		/// </summary>
		[Fact]
		public void ExibirIntegracoesChamaFinanceiro()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Seleciona(janela, "09/2026-000001");
				Financeiro grrf = Apoio.Registros<Financeiro>(janela).Single(f => f.Id == 4);
				// The whole argument string is compared at once for the GRRF, with the company
				// quoted after -E.
				Assert.Equal("-E\"0001\" -U1 -L0 -P1026T000001", Apoio.Chama(janela, "GetArgsIntegracao", RadarInstance.EmpresaAtual, grrf));
				// When the finance programs are not installed, both menu items only report which
				// executable is missing.
				Assert.Equal(new[] { "O programa FNCCPA.EXE não está instalado." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirIntegracoesContasPagarMenuItem").PerformClick()));
				Assert.Equal(new[] { "O programa FNCBCP.EXE não está instalado." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirIntegracoesBaixasContasPagarMenuItem").PerformClick()));
			});
		}

		/// <summary>
		/// Job: started with -P1126-000003 in the company's session, the window shows that entry
		/// alone, chosen: OK, clicked in the program, integrates it.
		/// </summary>
		[Fact]
		public void ParametroAbreNoLancamento()
		{
			string dados = Apoio.NovosDados();
			// The program's path comes from its assembly's CodeBase URI, turned into a local path
			// for mono.
			string programa = new Uri(typeof(global::FPFinanc.EntryPoint).Assembly.CodeBase).LocalPath;
			// The program runs in its own process with the entry given as -P and the company in
			// RADAR_EMPRESA, so its own startup handles both.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" -P1126-000003") { UseShellExecute = false };
			info.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			// The script waits for a window whose name starts with Integra, clicks the first
			// visible window named OK and then sends Return, pausing between steps so the program
			// can react.
			using (Process financ = Process.Start(info))
			using (Process cliques = Process.Start(new ProcessStartInfo("sh", "-c \"xdotool search --sync --name '^Integra' >/dev/null; sleep 3; w=$(xdotool search --onlyvisible --name '^OK$' | head -1); xdotool mousemove --window $w 5 5 click 1; sleep 4; xdotool key Return; sleep 2\"") { UseShellExecute = false }))
			{
				// The script gets up to 60 seconds. The program is killed either way, and the
				// script only if it has not finished.
				bool terminou = cliques.WaitForExit(60000);
				financ.Kill();
				if (!terminou)
					cliques.Kill();
			}
			// Entry 3's new title is listed after the title of entry 4 that was there from the
			// start.
			Assert.Equal(new[] { "4", "3" }, Titulos(dados).Select(t => (string)t.Attribute("idFinanceiro")));
		}

		private static void PrintDocumentoLinhas(Form janela, int registros)
		{
			// Imprimir opens a print preview, and the number of printed lines in its document must
			// equal the number of records.
			System.Drawing.Printing.PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
			Assert.Equal(registros, Apoio.LinhasImpressas(documento).Count);
		}
	}
}
