/*
 * Runs the import window twice on the shipped companies, origin 01 mapped to 0001 and 02 to 0002:
 * first with only the vacation-period box ticked, then with only the vacations box. After the
 * window closes, each company is opened again and its periods and vacation calculations are read
 * back through FeriasBiz.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPAutoImp
{
	public partial class ImportacaoTests
	{
		/// <summary>
		/// Jobs: Períodos de Férias, then Férias, with their shipped files (origin 01 into 0001, 02
		/// into 0002) through FPFerias' importers: the periods of employees without any, then the
		/// vacations into them and into the periods kept, read back.
		/// </summary>
		[Fact]
		public void ImportaPeriodosEFerias()
		{
			Programa(janela =>
			{
				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				string[] mensagens;
				Apoio.Campo<CheckBox>(janela, "feriasPeriodoCheckBox").Checked = true;
				Apoio.Campo<ArquivoTextBox>(janela, "arqPeriodosTextBox").Text = Path.Combine(dados, "Importacao", "Arquivos", "periodos.txt");
				Assert.Empty(Importa(janela, out mensagens));
				// Unticking the periods box makes the second OK import the vacations alone, into
				// the periods already stored.
				Apoio.Campo<CheckBox>(janela, "feriasPeriodoCheckBox").Checked = false;
				Marca(janela, "ferias", Path.Combine(dados, "Importacao", "Arquivos", "ferias.txt"));
				Assert.Empty(Importa(janela, out mensagens));
				Assert.Equal(new[] { "Importação concluída com sucesso." }, mensagens);
			}, false);
			FeriasBiz primeira = new FeriasBiz(RadarInstance.AbreEmpresa("0001")), segunda = new FeriasBiz(RadarInstance.AbreEmpresa("0002"));
			Assert.Equal(new DateTime(2024, 4, 1), primeira.Busca(3u).Single().InicioAquisicao);
			// Busca(2u) returns more than one period here, so the vacation is found by its
			// period's acquisition start.
			Assert.Equal(new DateTime(2026, 8, 4), primeira.Busca(2u).Single(f => f.InicioAquisicao == new DateTime(2025, 6, 15)).GetCalculosFerias().Single().DataTermino);
			CalculoFerias elisa = primeira.Busca(5u).Single().GetCalculosFerias().Single();
			Assert.Equal(new[] { new DateTime(2026, 4, 25), new DateTime(2026, 5, 5) }, new[] { elisa.DataTermino, elisa.DataTerminoAbonoPecuniario });
			Ferias rita = segunda.Busca(1u).Single();
			Assert.Equal(new DateTime(2026, 2, 21), rita.GetCalculosFerias().Single().DataTermino);
			Assert.Equal(TipoSituacaoFerias.Concluida, rita.SituacaoFerias.TipoSituacaoFerias);
		}
	}
}
