/*
 * Drives FPPaj from its own Main on the sample company and checks the lawsuit links panel,
 * vinculosSuspensoesUserControl. Choosing a lawsuit in processosGrid fills suspensoesGrid and
 * enables the link fields that fit the lawsuit's kind. Choosing a suspension loads its row into
 * those fields, Alterar writes the fields back into the row, and OK on the main window saves them.
 * A second run with novosDados false reopens the same data, so a test can check what was saved
 * after a restart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPPaj
{
	public class VinculosTests
	{
		/// <summary>
		/// Being static, it keeps the folder of the latest fresh run, so the saved-file check that
		/// follows the second, non-fresh run reads the same folder.
		/// </summary>
		private static string dados;

		private static void Programa(Action<Form, UserControl> roteiro, bool novosDados = true)
		{
			// With novosDados false the data folder is kept and only EsqueceJanelas is called
			// before the program starts again.
			if (novosDados)
				dados = Apoio.NovosDados();
			else
				Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPPaj.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The panel is looked up by name in the main window and handed to the script
				// together with the window.
				roteiro(janela, Apoio.Campo<UserControl>(janela, "vinculosSuspensoesUserControl"));
			});
		}

		private static void Processo(Form janela, ushort id)
		{
			// The row is matched through its Processo's Id, not by its position in the grid.
			Apoio.Seleciona(janela, "processosGrid", r => ((Processo)r).Id == id);
		}

		private static void Suspensao(UserControl vinculos, ushort id)
		{
			// The suspension row is matched through its IdSuspensao, not by its position in the
			// grid.
			Apoio.Seleciona(vinculos, "suspensoesGrid", r => ((VinculosSuspensao)r).IdSuspensao == id);
		}

		private static Control Campo(UserControl vinculos, string nome)
		{
			return Apoio.Campo<Control>(vinculos, nome);
		}

		private static string Celula(UserControl vinculos, int linha, string coluna)
		{
			// Cells are matched to the named WKGridColumn through the grid column's Tag, not by
			// column name or index. Single throws unless exactly one cell matches, and
			// FormattedValue gives the shown text, such as "2 - Diretoria" or "Vários".
			DataGridView grade = Apoio.Grade(vinculos, "suspensoesGrid");
			WKGridColumn col = Apoio.Campo<WKGridColumn>(vinculos, coluna);
			return Convert.ToString(grade.Rows[linha].Cells.Cast<DataGridViewCell>().Single(c => grade.Columns[c.ColumnIndex].Tag == col).FormattedValue);
		}

		[Fact]
		public void Escolher_processo_lista_suspensoes_e_abre_campos_pelo_tipo()
		{
			Programa((janela, vinculos) =>
			{
				Processo(janela, 3);
				// Lawsuit 3 has two suspensions, and its kind opens cost centers and pay items but
				// not employees.
				Assert.Equal(2, Apoio.Grade(vinculos, "suspensoesGrid").Rows.Count);
				Assert.True(Campo(vinculos, "centroCustoTextBoxSelecaoMultipla").Enabled);
				Assert.True(Campo(vinculos, "rubricaTextBoxSelecaoMultipla").Enabled);
				Assert.False(Campo(vinculos, "funcionarioTextBoxSelecaoMultipla").Enabled);
				// A single cost center shows as code and name, while several pay items show as
				// "Vários".
				Assert.Equal("2 - Diretoria", Celula(vinculos, 0, "centrosCustosGridColumn"));
				Assert.Equal("Vários", Celula(vinculos, 0, "rubricasGridColumn"));
				Assert.True(Apoio.Campo<WKGridColumn>(vinculos, "afastamentoGridColumn").AlwaysInvisible);

				// Lawsuit 4 opens the leave field and hides the cost center column, the reverse of
				// lawsuit 3.
				Processo(janela, 4);
				Assert.True(Campo(vinculos, "afastamentoTextBox").Enabled);
				Assert.False(Campo(vinculos, "centroCustoTextBoxSelecaoMultipla").Enabled);
				Assert.True(Apoio.Campo<WKGridColumn>(vinculos, "centrosCustosGridColumn").AlwaysInvisible);

				Processo(janela, 5);
				Assert.True(Campo(vinculos, "funcionarioTextBoxSelecaoMultipla").Enabled);
				Assert.True(Campo(vinculos, "terceiroTextBoxSelecaoMultipla").Enabled);
				Assert.False(Campo(vinculos, "rubricaTextBoxSelecaoMultipla").Enabled);
			});
		}

		[Fact]
		public void Alterar_vinculos_e_OK_grava_e_le_apos_reiniciar()
		{
			Programa((janela, vinculos) =>
			{
				Processo(janela, 5);
				Suspensao(vinculos, 1);
				// "1, 2" selects employees 1 and 2, which are read back after the restart as
				// Empregados { 1, 2 }.
				Apoio.Digita(Apoio.Campo<TextBox>(vinculos, "funcionarioTextBoxSelecaoMultipla"), "1, 2");
				Apoio.Campo<CheckBox>(vinculos, "admissaoDecisaoJudicialCheckBox").Checked = true;
				Apoio.Digita(Apoio.Campo<TextBox>(vinculos, "terceiroTextBoxSelecaoMultipla"), "1");
				// An empty result means Alterar raised no message box.
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(vinculos, "alterarButton")));
				Assert.Equal("Vários", Celula(vinculos, 0, "funcionariosGridColumn"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Programa((janela, vinculos) =>
			{
				Processo(janela, 5);
				// The saved links are read through PAJBiz rather than the screen, so this checks
				// what was stored.
				VinculosSuspensao gravado = new PAJBiz(RadarInstance.EmpresaAtual).LeVinculos(new PAJBiz(RadarInstance.EmpresaAtual).Busca().Single(p => p.Id == 5)).VinculosSuspensoes[0];
				Assert.Equal(new uint[] { 1, 2 }, gravado.Empregados);
				Assert.True(gravado.AdmissaoDecisaoJudicial);
				Assert.StartsWith("1 - ", Celula(vinculos, 0, "terceirosGridColumn"));
			}, false);
			Assert.Contains("<funcionario id=\"2\" />", File.ReadAllText(Path.Combine(dados, "0001", "vinculosProcessos.xml")));
		}

		[Fact]
		public void Afastamento_escolhe_so_os_tipos_listados()
		{
			Programa((janela, vinculos) =>
			{
				Processo(janela, 4);
				Suspensao(vinculos, 1);
				// A leave is chosen by its key. The row then also shows the leave's employee, 4.
				Apoio.Digita(Apoio.Campo<TextBox>(vinculos, "afastamentoTextBox"), "08/2025-000005");
				Apoio.Clica(Apoio.Campo<Button>(vinculos, "alterarButton"));
				Assert.Equal("08/2025-000005", Celula(vinculos, 0, "afastamentoGridColumn"));
				Assert.StartsWith("4 - ", Celula(vinculos, 0, "funcionariosGridColumn"));
				Suspensao(vinculos, 1);
				// A leave of another kind (licença médica) is not offered.
				Apoio.Digita(Apoio.Campo<TextBox>(vinculos, "afastamentoTextBox"), "03/2026-000002");
				Apoio.Clica(Apoio.Campo<Button>(vinculos, "alterarButton"));
				// Alterar still runs, but the row's leave is left empty instead of keeping
				// 08/2025-000005.
				Assert.Equal("", Celula(vinculos, 0, "afastamentoGridColumn"));
			});
		}

		[Fact]
		public void Suspensao_terminativa_fica_somente_leitura()
		{
			Programa((janela, vinculos) =>
			{
				Processo(janela, 3);
				// Suspension 2 disables the fields and the outras entidades button. Selecting
				// suspension 1 enables them again, so the state follows the selected row.
				Suspensao(vinculos, 2);
				Assert.False(Campo(vinculos, "centroCustoTextBoxSelecaoMultipla").Enabled);
				Assert.False(Campo(vinculos, "outrasEntidadesButton").Enabled);
				Suspensao(vinculos, 1);
				Assert.True(Campo(vinculos, "centroCustoTextBoxSelecaoMultipla").Enabled);
			});
		}

		[Fact]
		public void Trocar_tipo_de_outras_entidades_pergunta_antes_de_remover()
		{
			Programa((janela, vinculos) =>
			{
				Processo(janela, 3);
				Suspensao(vinculos, 1);
				// Clearing the cost centers of a row that has other entities asks first. Answering
				// No keeps both lists, and answering Yes, below, empties both.
				Apoio.Digita(Apoio.Campo<TextBox>(vinculos, "centroCustoTextBoxSelecaoMultipla"), "");
				List<string> mensagens = Apoio.Responde(() => Apoio.Campo<Button>(vinculos, "alterarButton").PerformClick(), DialogResult.No);
				Assert.Contains("Centros de Custo", Assert.Single(mensagens));
				// Recupera is called on the panel to get its rows as it holds them, before
				// anything is saved.
				VinculosSuspensao linha = ((List<VinculosSuspensao>)Apoio.Chama(vinculos, "Recupera"))[0];
				Assert.Single(linha.OutrasEntidades);
				Assert.Equal(new ushort[] { 2 }, linha.CentrosCusto);

				Suspensao(vinculos, 1);
				Apoio.Digita(Apoio.Campo<TextBox>(vinculos, "centroCustoTextBoxSelecaoMultipla"), "");
				Apoio.Responde(() => Apoio.Campo<Button>(vinculos, "alterarButton").PerformClick(), DialogResult.Yes);
				linha = ((List<VinculosSuspensao>)Apoio.Chama(vinculos, "Recupera"))[0];
				Assert.Empty(linha.OutrasEntidades);
				Assert.Empty(linha.CentrosCusto);
			});
		}

		[Fact]
		public void Outras_entidades_edita_as_da_linha_e_altera()
		{
			Programa((janela, vinculos) =>
			{
				Processo(janela, 3);
				Suspensao(vinculos, 1);
				Apoio.ComDialogos(() => Apoio.Campo<Button>(vinculos, "outrasEntidadesButton").PerformClick(), dialogo =>
				{
					// The dialog's first column shows the cost center, and each entity has a
					// checkbox column named by its code. Ticking 0003 beside the ticked 0001 gives
					// the row both, in that order.
					DataGridView grade = Apoio.Campo<DataGridView>(dialogo, "entidadesGrid");
					Assert.Equal("2 - Diretoria", grade.Rows[0].Cells[0].Value);
					Assert.Equal(true, grade.Rows[0].Cells["0001"].Value);
					grade.Rows[0].Cells["0003"].Value = true;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				VinculosSuspensao linha = ((List<VinculosSuspensao>)Apoio.Chama(vinculos, "Recupera"))[0];
				Assert.Equal(new[] { "0001", "0003" }, linha.OutrasEntidades.Select(o => o.CodigoTerceiro).ToArray());
			});
		}
	}
}
