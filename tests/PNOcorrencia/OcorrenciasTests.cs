/*
 * Drives PNOcorrencia through its own Main on a fresh data copy from Apoio.NovosDados, typing into
 * named fields, clicking menu items and reading the grid through the Apoio helpers. Linhas turns
 * the grid's records into short strings so that a whole list can be compared in one assertion, and
 * Preenche fills the five edit fields in a fixed order. Each test starts from new data.
 * ComandosDaJanela runs the program twice on the same copy, so the second run reads what the first
 * one saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.PNOcorrencia
{
	public class OcorrenciasTests
	{
		private static string[] Linhas(Form janela)
		{
			// Each record becomes "IdFuncionario dd/MM HoraInicial-HoraFinal", for example
			// employee 1 on 2 March from 08:00 to 09:00 gives "1 02/03 08:00-09:00". The year is
			// dropped.
			return Apoio.Registros<OcorrenciaPonto>(janela).Select(o => o.IdFuncionario + " " + o.Data.ToString("dd/MM") + " " + o.HoraInicial + "-" + o.HoraFinal).ToArray();
		}

		private static void Preenche(Form janela, string empregado, DateTime data, string inicio, string fim, string historico)
		{
			Apoio.Digita(janela, "funcionarioTextBox", empregado);
			// The date is typed as its short date text in the current thread's culture.
			Apoio.Digita(janela, "dataTextBox", data.ToShortDateString());
			Apoio.Digita(janela, "horaInicialTextBox", inicio);
			Apoio.Digita(janela, "horaFinalTextBox", fim);
			Apoio.Digita(janela, "historicoTextBox", historico);
		}

		/// <summary>
		/// Job: the standard commands of the window: the list, Imprimir, Sobre, Incluir, OK refusing a
		/// missing employee and an overlapping incident, Excluir, Limpar and Fechar Empresa; the incidents
		/// saved are read back after a restart.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::PNOcorrencia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1 02/03 08:00-09:00", "2 10/03 14:00-15:30" }, Linhas(janela));
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Ocorrências", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// The employee is left empty, and 08:30–10:00 on 2 March also overlaps employee
				// 1's 08:00–09:00 incident. Only the empty-employee message comes back, so that
				// check is reported before the overlap check.
				Preenche(janela, "", new DateTime(2026, 3, 2), "08:30", "10:00", "2");
				Assert.Equal(new[] { "Campo \"Empregado\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Assert.Equal(new[] { "Já existe uma ocorrência do empregado neste dia e horário." }, Apoio.ClicaOk(janela));
				// 09:00–10:00 only touches 08:00–09:00, so an incident that starts exactly when
				// another ends is accepted.
				Apoio.Digita(janela, "horaInicialTextBox", "09:00");
				Assert.Empty(Apoio.ClicaOk(janela));

				// Selecting record Id 2 loads it into the edit fields. Its history 6 is the one
				// ListaPorEmpregadoEPeriodo reads back through OcorrenciaPontoBiz.
				Apoio.Seleciona(janela, "wkGrid", r => ((OcorrenciaPonto)r).Id == 2);
				Assert.Equal("6", Apoio.Campo<TextBox>(janela, "historicoTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
				Apoio.Processa();
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				// Joining both texts checks in one assertion that the employee and date fields
				// were both cleared.
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text + Apoio.Campo<TextBox>(janela, "dataTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Equal(0, Apoio.Grade(janela, "wkGrid").Rows.Count);
			});
			// The second run shows both changes were stored: the 10/03 incident is gone and the
			// one moved to 09:00 is there.
			Apoio.Programa(global::PNOcorrencia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1 02/03 08:00-09:00", "1 02/03 09:00-10:00" }, Linhas(janela));
			});
		}

		/// <summary>
		/// Job: Listar keeps the incidents of the employee and the period chosen; OcorrenciaPontoBiz gives
		/// the apuração the same incidents of an employee's day.
		/// </summary>
		[Fact]
		public void ListaPorEmpregadoEPeriodo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::PNOcorrencia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "filtroFuncionarioTextBox", "2");
				Apoio.Clica(janela, "listarButton");
				Assert.Equal(new[] { "2 10/03 14:00-15:30" }, Linhas(janela));
				Apoio.Digita(janela, "filtroFuncionarioTextBox", "");
				// The employee filter is cleared first, so only the period 1–5 March applies, and
				// that period leaves out the 10 March incident.
				Apoio.Digita(janela, "filtroInicioTextBox", new DateTime(2026, 3, 1).ToShortDateString());
				Apoio.Digita(janela, "filtroFimTextBox", new DateTime(2026, 3, 5).ToShortDateString());
				Apoio.Clica(janela, "listarButton");
				Assert.Equal(new[] { "1 02/03 08:00-09:00" }, Linhas(janela));
			});
			// This reads through the Biz layer, outside any window. A one-day period with Single
			// asserts that employee 2 has exactly one incident that day.
			OcorrenciaPonto dia = new OcorrenciaPontoBiz(RadarInstance.AbreEmpresa("0001"))
				.Busca(new OcorrenciaPontoFiltro { IdFuncionario = 2, DataInicial = new DateTime(2026, 3, 10), DataFinal = new DateTime(2026, 3, 10) }).Single();
			Assert.Equal((ushort)6, dia.IdHistorico);
		}

		/// <summary>An incident that ends before it starts is refused.</summary>
		[Fact]
		public void RecusaFimAntesDoInicio()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::PNOcorrencia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Preenche(janela, "2", new DateTime(2026, 3, 11), "10:00", "09:00", "2");
				Assert.Equal(new[] { "Campo \"Fim\" deve ser posterior ao início." }, Apoio.ClicaOk(janela));
				// The count stays at the sample's two, so the refused incident was not saved.
				Assert.Equal(2, Linhas(janela).Length);
			});
		}
	}
}
