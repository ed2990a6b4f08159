using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Tests.DFEscala
{
	public class SimulacaoTests
	{
		/// <summary>
		/// Job: Simular... lists each day of the period with its weekday and the timetable of each
		/// crew (Turma 2 starts a day later); Imprimir prints those lines after the report's
		/// configuration.
		/// </summary>
		[Fact]
		public void SimulaEImprimeEscala()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Seleciona(janela, 2);
				string[] linhas = null;
				List<string[]> impressas = null;
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "simularButton").PerformClick(), dialogo =>
				{
					if (dialogo is PrintPreviewDialog)
						impressas = Apoio.LinhasImpressas(((PrintPreviewDialog)dialogo).Document);
					else if (dialogo.Text.StartsWith("Configurar Relatório"))
						((Button)dialogo.AcceptButton).PerformClick();
					if (dialogo.Text != "Simulação de Escala")
					{
						dialogo.Close();
						return;
					}
					Apoio.Digita(dialogo, "dataInicioTextBox", Tela.Data(2024, 1, 1));
					Apoio.Digita(dialogo, "dataTerminoTextBox", Tela.Data(2024, 1, 3));
					linhas = Tela.Linhas(dialogo, "simulacaoGrid");
					Apoio.Campo<Button>(dialogo, "imprimirButton").PerformClick();
					dialogo.Close();
				});
				Assert.Equal(new[]
				{
					"01/01/2024 | Segunda-feira | 2 - 14:00-18:00 19:00-22:48 | 3 - Folga",
					"02/01/2024 | Terça-feira | 3 - Folga | 2 - 14:00-18:00 19:00-22:48",
					"03/01/2024 | Quarta-feira | 2 - 14:00-18:00 19:00-22:48 | 3 - Folga"
				}, linhas);
				Assert.Equal(3, impressas.Count);
				Assert.Equal(new[] { "02/01/2024", "Terça-feira", "3 - Folga", "2 - 14:00-18:00 19:00-22:48" }, impressas[1]);
			});
		}
	}
}
