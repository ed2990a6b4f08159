using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFMedia
{
	public class MediasTests
	{
		/// <summary>The rows of the history list open on the window (Histórico of the average chosen), as Inicio|Descricao.</summary>
		private static string[] Linhas(Form dialogo)
		{
			return Apoio.Campo<DataGridView>(dialogo, "grid").Rows.Cast<DataGridViewRow>()
				.Select(r => ((HistoricoMedia)r.DataBoundItem).Inicio.ToString("dd/MM/yyyy") + "|" + ((HistoricoMedia)r.DataBoundItem).Descricao).ToArray();
		}

		/// <summary>Changes the description of a row of the history list as the user types it.</summary>
		private static void Altera(Form dialogo, int linha, string descricao)
		{
			DataGridView grade = Apoio.Campo<DataGridView>(dialogo, "grid");
			grade.CurrentCell = grade.Rows[linha].Cells[1];
			grade.BeginEdit(true);
			grade.EditingControl.Text = descricao;
			grade.EndEdit();
		}

		/// <summary>Job a: the standard commands of the window; the averages saved are read back after a restart.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			ComandosCadastro.Verifica(global::DFMedia.EntryPoint.Main, "mediasEvento.xml", 2, janela => { });
		}

		/// <summary>The program starts in the module of the averages.</summary>
		[Fact]
		public void IniciaNoModuloDasMedias()
		{
			Apoio.NovosDados();
			ELDETEC.Radar.Modulo modulo = ELDETEC.Radar.Modulo.Nenhum;
			Apoio.Programa(global::DFMedia.EntryPoint.Main, janela => modulo = ELDETEC.Radar.RadarInstance.Modulo);
			Assert.Equal(ELDETEC.Radar.Modulo.Media, modulo);
		}

		/// <summary>
		/// Job d: Histórico of the average chosen lists its history, where a row is added, changed
		/// and another deleted; OK saves them, and they are read back after a restart.
		/// </summary>
		[Fact]
		public void HistoricoDaMedia()
		{
			Apoio.NovosDados();
			string hoje = DateTime.Today.ToString("dd/MM/yyyy");
			string[] listadas = null, lidas = null;
			Apoio.Programa(global::DFMedia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((MediaEvento)r).Id == 1);
				Apoio.ComDialogos(Apoio.Campo<Button>(janela, "historicoButton").PerformClick, dialogo =>
				{
					Assert.Equal("Histórico de Médias - 1 - Média de horas extras", dialogo.Text);
					listadas = Linhas(dialogo);
					Apoio.Campo<Button>(dialogo, "incluirButton").PerformClick();
					Altera(dialogo, 1, "Média de horas extras (6 meses)");
					Apoio.Campo<DataGridView>(dialogo, "grid").CurrentCell = Apoio.Campo<DataGridView>(dialogo, "grid").Rows[0].Cells[1];
					Apoio.Campo<Button>(dialogo, "excluirButton").PerformClick();
					((Button)dialogo.AcceptButton).PerformClick();
				});
			});
			Apoio.Programa(global::DFMedia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((MediaEvento)r).Id == 1);
				Apoio.ComDialogos(Apoio.Campo<Button>(janela, "historicoButton").PerformClick, dialogo =>
				{
					lidas = Linhas(dialogo);
					dialogo.Close();
				});
			});
			Assert.Equal(new[] { "01/01/2020|Média de horas extras (12 meses)" }, listadas);
			Assert.Equal(new[] { hoje + "|Média de horas extras (6 meses)" }, lidas);
		}

		/// <summary>A row changed in the history list and then cancelled leaves the history as it was.</summary>
		[Fact]
		public void HistoricoCanceladoFicaComoEstava()
		{
			Apoio.NovosDados();
			string[] lidas = null;
			Apoio.Programa(global::DFMedia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((MediaEvento)r).Id == 1);
				Apoio.ComDialogos(Apoio.Campo<Button>(janela, "historicoButton").PerformClick, dialogo =>
				{
					Altera(dialogo, 0, "Outra");
					dialogo.CancelButton.PerformClick();
				});
				Apoio.ComDialogos(Apoio.Campo<Button>(janela, "historicoButton").PerformClick, dialogo =>
				{
					lidas = Linhas(dialogo);
					dialogo.Close();
				});
			});
			Assert.Equal(new[] { "01/01/2020|Média de horas extras (12 meses)" }, lidas);
		}
	}
}
