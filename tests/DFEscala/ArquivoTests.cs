using System.IO;
using System.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEscala
{
	public class ArquivoTests
	{
		/// <summary>
		/// Job: Exportar writes the schedules with their timetables (by code) and crews; the file,
		/// given another code, is read back by Importar as a new schedule.
		/// </summary>
		[Fact]
		public void ExportaEImportaEscalas()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "escalas.txt");
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "exportacaoMenuItem", arquivo, "exportarButton");
				string[] linhas = File.ReadAllLines(arquivo);
				Assert.Equal(3, linhas.Length);
				Assert.StartsWith("2;12x36;Misto;180:00;36:00;06:00;", linhas[2]);
				Assert.Contains("2|3", linhas[2]);

				File.WriteAllLines(arquivo, new[] { linhas[0], "5" + linhas[2].Substring(1).Replace("12x36", "12x36 importada") });
				Apoio.ImportaExporta(janela, "importacaoMenuItem", arquivo, "importarButton");
				Escala importada = Tela.Escala(janela, 5);
				Assert.Equal("12x36 importada", importada.Descricao);
				Assert.Equal(new ushort[] { 2, 3 }, importada.GetHorariosEscala().Select(h => h.IdHorario));
				Assert.Equal(new[] { "Turma1", "Turma2" }, importada.GetTurmasEscala().Select(t => t.TipoTurma.ToString()));
			});
		}
	}
}
