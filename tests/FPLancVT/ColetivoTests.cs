/*
 * Two tests of the collective vale-transporte view. LancamentoColetivo builds a collective entry
 * through the form and confirms it for two employees; after a restart it checks what the
 * collective entry and the employee's own entry saved. FiltroDosColetivos adds a second collective
 * entry straight to the data file, then narrows the list with each field of the Filtro dialog
 * through Filtra, which resets the dialog before setting one field.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using WK;
using Xunit;

namespace Tests.FPLancVT
{
	public class ColetivoTests
	{
		/// <summary>
		/// A collective entry for several employees with its observations: an employee whose own
		/// entry has a voucher of the same line and trecho in force is reported and left out, the
		/// others get its vouchers; saved and read back after a restart.
		/// </summary>
		[Fact]
		public void LancamentoColetivo()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "lancamentoVTColetivoMenuItem");
				Tela.Menu(janela, "editarIncluirMenuItem");
				Tela.Campo<TextBox>(janela, "observacoesTextBox").Text = "Turno do dia";
				// No messages means the line-1 voucher, starting 01/02/2026 with quantity 20 and
				// IdaVolta as Tela.Vale sets it, has joined the collective entry.
				Assert.Empty(Tela.Vale(janela, "1", "01/02/2026", "20"));
				Tela.Campo<TabControl>(janela, "lancamentoVTTabControl").SelectedTab = Tela.Campo<TabPage>(janela, "selecaoEmpregadosTabPage");
				Apoio.Processa();
				CheckedListBox lista = Apoio.Campo<CheckedListBox>(Tela.Campo<Control>(janela, "selecaoFuncionariosControl"), "lista");
				// Items 0 and 1 are employees 1 and 2, as the report and the saved entry below
				// show.
				foreach (int i in new[] { 0, 1 })
					lista.SetItemChecked(i, true);
				Apoio.Processa();
				List<string> ocorrencias = new List<string>();
				// OK opens a dialog of occurrences; each row is read as "employee: message" and
				// the dialog is then closed.
				Apoio.ComDialogos(() => ((Button)janela.AcceptButton).PerformClick(), dialogo =>
				{
					ocorrencias.AddRange(Apoio.Campo<WK.Windows.Forms.WKGrid>(dialogo, "ocorrenciasGrid").GetDataSource<OcorrenciaException>()
						.Select(o => o.DetalheMessage + ": " + o.Message));
					dialogo.Close();
				});
				Assert.Equal(new[] { "1 - Ana Souza: Já existe um vale-transporte desta linha e deslocamento com vigência a partir de 01/03/2024." }, ocorrencias);
				// Entry 1 comes with the sample data; entry 2 is the one just saved.
				Assert.Equal(new uint[] { 1, 2 }, Tela.Coletivos(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "lancamentoVTColetivoMenuItem");
				Apoio.Seleciona(Tela.Controle(janela), "valeTransporteColetivoGrid", r => ((LancamentoValeTransporteColetivo)r).Id == 2);
				// Editado of the first selected record holds the collective entry as the editor
				// loaded it after the restart.
				LancamentoValeTransporteColetivo coletivo = (LancamentoValeTransporteColetivo)((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.Selecionados[0].Editado;
				Assert.Equal("Turno do dia", coletivo.Observacoes);
				// Only employee 2 is kept, since employee 1 was left out when OK was clicked.
				Assert.Equal(new uint[] { 2 }, coletivo.GetFuncionarios());
				Assert.Equal(new[] { "1 01/02/2026 20" }, Tela.ValesMostrados(janela));
				Assert.Equal(new[] { "1 01/02/2026 20" }, Tela.Gravados().Single(l => l.IdFuncionario == 2).GetValesTransporte().Select(Tela.Texto));
				// The voucher copied into the employee's own entry keeps the Id of the collective
				// entry that gave it.
				Assert.Equal(2u, Tela.Gravados().Single(l => l.IdFuncionario == 2).GetValesTransporte()[0].IdLancamentoColetivo);
			});
		}

		/// <summary>Filtro narrows the collective entries by code, observation, kind, employee and line.</summary>
		[Fact]
		public void FiltroDosColetivos()
		{
			string dados = Apoio.NovosDados();
			string caminho = Path.Combine(dados, "0001", "lancamentosValeTransporteColetivo.xml");
			XDocument xml = XDocument.Load(caminho);
			xml.Root.Add(XElement.Parse("<lancamento id=\"2\" observacoes=\"Turno do dia\"><funcionario id=\"2\" />"
				+ "<vale tipo=\"Fixo\" linha=\"1\" inicio=\"2026-02-01T00:00:00\" deslocamento=\"Ida\" quantidade=\"20\" /></lancamento>"));
			xml.Save(caminho);
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "lancamentoVTColetivoMenuItem");
				Assert.Equal(new uint[] { 1, 2 }, Tela.Coletivos(janela));
				Assert.Equal(new uint[] { 2 }, Filtra(janela, "vt_cod", c => c.Text = "2"));
				Assert.Equal(new uint[] { 1 }, Filtra(janela, "vt_obs", c => c.Text = "noite"));
				Assert.Equal(new uint[] { 2 }, Filtra(janela, "vt_tpLan", c => ((ComboBox)c).SelectedItem = TipoLancamentoValeTransporte.Fixo));
				Assert.Equal(new uint[] { 1 }, Filtra(janela, "vt_emp", c => ((WK.Windows.Forms.F4TextBox)c).SetIdsSelecionados(new uint[] { 3 })));
				Assert.Equal(new uint[] { 2 }, Filtra(janela, "vt_lin", c => ((WK.Windows.Forms.F4TextBox)c).SetIdsSelecionados(new ushort[] { 1 })));
				Assert.Equal(new uint[] { 1, 2 }, Filtra(janela, null, null));
			});
		}

		/// <summary>Opens Filtro, empties its fields, sets the one named and applies it; returns the entries listed.</summary>
		private static uint[] Filtra(Form janela, string campo, System.Action<Control> valor)
		{
			Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
			{
				// Every field is emptied and the kind combo is set to item 0 first, so the result
				// depends on the named field alone, whatever an earlier call left. With no field
				// given, as in the last call of FiltroDosColetivos, both entries come back, so
				// item 0 of the kind combo does not restrict the list.
				foreach (string nome in new[] { "vt_cod", "vt_obs", "vt_emp", "vt_lin" })
					dialogo.Controls.Find(nome, true)[0].Text = "";
				((ComboBox)dialogo.Controls.Find("vt_tpLan", true)[0]).SelectedIndex = 0;
				if (campo != null)
					valor(dialogo.Controls.Find(campo, true)[0]);
				((Button)dialogo.AcceptButton).PerformClick();
			});
			Apoio.Processa();
			return Tela.Coletivos(janela);
		}
	}
}
