/*
 * Removes one activation history entry of item 50 through the history dialog and checks the stored
 * result. The row count is captured inside the dialog callback and asserted after the dialog
 * closes. The main form's OK follows the dialog's, and the item is read back only after it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvento
{
	public class HistoricoTests
	{
		/// <summary>
		/// Histórico: the button lists the item's activation history; an entry removed there and
		/// saved with OK is gone from the stored item.
		/// </summary>
		[Fact]
		public void ExcluiEntradaDoHistorico()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Ajuda.Seleciona(janela, 50);
				int listadas = 0;
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "buscaHistoricoEventosButton").PerformClick(), dialogo =>
				{
					// Single throws unless the dialog holds exactly one grid and one button titled
					// "&Excluir".
					DataGridView grade = dialogo.Controls.OfType<DataGridView>().Single();
					listadas = grade.Rows.Count;
					// WinForms refuses to make a cell in a hidden column current, so the first
					// visible cell of the second row is used.
					grade.CurrentCell = grade.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
					dialogo.Controls.OfType<Button>().Single(b => b.Text == "&Excluir").PerformClick();
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(2, listadas);
				Assert.Empty(Apoio.ClicaOk(janela));
				Evento evento = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 50);
				// Of the two entries listed, the one left is dated 1 January 2024, and the item
				// stays inactive. Column 6 of its list row shows "Sim".
				Assert.Equal(new DateTime(2024, 1, 1), evento.GetHistoricos().Single().DataHistorico);
				Assert.True(evento.EventoInativo);
				Assert.Equal("Sim", Ajuda.Linhas(janela).Single(l => l[0] == "50")[6]);
			});
		}
	}
}
