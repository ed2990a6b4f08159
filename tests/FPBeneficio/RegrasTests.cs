/*
 * Checks rules of the benefits window: the incidences of a health plan's period, refusal to delete
 * a benefit or plan in use together with the audit log, and export and import of the list. Each
 * test starts from a fresh data copy and drives the program through Apoio. Helpers of
 * PlanoSaudeTests, ValesPrevidenciaTests and ComandosTests supply the inclusion and dialog steps.
 * Where a second Apoio.Programa run follows, it only reads back what the first saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using global::FPBeneficio;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPBeneficio
{
	public class RegrasTests
	{
		/// <summary>Chooses the kind of incidence, fills its control (the detail) and adds it; returns the messages.</summary>
		private static System.Collections.Generic.List<string> Incidencia(Control incidencias, TipoIncidencia tipo, System.Action<Control> detalhe)
		{
			// The kind is set before detalhe runs because the lambda casts subControl to that
			// kind's control type; the kind chosen here decides which cast holds.
			Apoio.Campo<TipoIncidenciaComboBox>(incidencias, "tipoIncidenciaComboBox").TipoIncidenciaSelecionada = tipo;
			detalhe(Apoio.Campo<Control>(incidencias, "subControl"));
			return Apoio.Clica(Apoio.Campo<Button>(incidencias, "adicionarIncidenciasButton"));
		}

		/// <summary>
		/// Job: a health plan's period with a fixed value applies by salary range and by months of
		/// service (a range whose end is not above its start is refused); read back after a restart.
		/// </summary>
		[Fact]
		public void IncidenciasPorFaixaSalarialETempoDeServico()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control ps = ValesPrevidenciaTests.Novo(janela, "Odonto", TipoBeneficio.PlanoSaude, 3, "planoSaudeUserControl");
				Apoio.Campo<TextBox>(ps, "codigoTextBox").Text = "O1";
				Apoio.Campo<TextBox>(ps, "descricaoTextBox").Text = "Básico";
				// The first Incidencia, a salary range starting at 3000 with no end set, is the
				// only one refused, so its message is the only one expected from the whole dialog.
				Assert.Equal(new[] { "Faixa salarial inicial deve ser menor que a faixa salarial final." }, PlanoSaudeTests.Valores(ps, valores =>
				{
					// Choosing the fixed option before typing 45 makes the period carry ValorFixo
					// 45, which the read back checks.
					Apoio.Campo<RadioButton>(valores, "fixoRadioButton").PerformClick();
					Apoio.Campo<WKValorTextBox>(valores, "valorFixoTextBox").Valor = 45;
					Control incidencias = Apoio.Campo<Control>(valores, "incidenciasUserControl");
					Incidencia(incidencias, TipoIncidencia.FaixaSalarial, d => ((IncidenciaFaixaSalarialUserControl)d).InicioFaixaSalarial = 3000);
					// From 0 to 3000 is accepted because the end is above the start.
					Incidencia(incidencias, TipoIncidencia.FaixaSalarial, d =>
					{
						((IncidenciaFaixaSalarialUserControl)d).InicioFaixaSalarial = 0;
						((IncidenciaFaixaSalarialUserControl)d).FimFaixaSalarial = 3000;
					});
					// The bounds 3 and 24 read back as ushort with TipoPeriodo Mes, so they count
					// months.
					Incidencia(incidencias, TipoIncidencia.DiasDeservico, d =>
					{
						((IncidenciaTempoServicoUserControl)d).InicioTempoServico = 3;
						((IncidenciaTempoServicoUserControl)d).FimTempoServico = 24;
					});
					// Two rows, not three, because the refused range was never added.
					Assert.Equal(2, Apoio.Grade(incidencias, "incidenciasGrid").Rows.Count);
				}));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Single at each level: one benefit named Odonto, one plan and one period.
				PlanoSaudeValor valor = ((BeneficioPlanoSaude)Apoio.Registros<Beneficio>(janela).Single(b => b.Descricao == "Odonto")).GetPlanos().Single().GetValores().Single();
				Assert.Equal(45m, valor.ValorFixo);
				Incidencia[] incidencias = valor.GetIncidencias();
				// Incidences come back in the order they were added: the salary range first, then
				// service time.
				IncidenciaFaixaSalarial faixa = (IncidenciaFaixaSalarial)incidencias[0];
				IncidenciaTempoServico tempo = (IncidenciaTempoServico)incidencias[1];
				Assert.Equal(new object[] { 0m, 3000m, (ushort)3, (ushort)24, "Mes" }, new object[] { faixa.Inicial, faixa.Final, tempo.Inicial, tempo.Final, tempo.TipoPeriodo.ToString() });
			});
		}

		/// <summary>
		/// Job: Excluir refuses the benefit that an employee holds, and Remover its plan; a change,
		/// an inclusion and a deletion write the audit log.
		/// </summary>
		[Fact]
		public void ExclusaoEHistorico()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Code 1 is the sample's health plan. Both its deletion and the removal of its ENF
				// plan are expected to be refused with a message, which leaves two benefits.
				Apoio.Seleciona(janela, "wkGrid", r => ((Beneficio)r).Codigo == 1);
				Assert.Equal(new[] { "O benefício 'Plano de saúde Saúde Vida' já possui movimentação e não pode ser excluído." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick()));
				Control ps = Apoio.Campo<Control>(janela, "planoSaudeUserControl");
				Apoio.Seleciona(ps, "planosGrid", r => ((PlanoSaudePlano)r).Codigo == "ENF");
				Assert.Equal(new[] { "O plano 'Enfermaria' já possui movimentação e não pode ser removido." }, Apoio.Clica(Apoio.Campo<Button>(ps, "removerButton")));
				Assert.Equal(2, Apoio.Registros<Beneficio>(janela).Length);

				// A change, an inclusion and a deletion are made in this order to yield four log
				// entries, because the change writes a before and an after entry.
				Apoio.Seleciona(janela, "wkGrid", r => ((Beneficio)r).Codigo == 2);
				Apoio.Digita(janela, "descricaoTextBox", "Vale refeição diário");
				Assert.Empty(Apoio.ClicaOk(janela));
				// The new benefit takes code 3, which is the one deleted next.
				Assert.Empty(ComandosTests.Inclui(janela, "Vale cesta", TipoBeneficio.ValeAlimentacao, 4));
				Apoio.Seleciona(janela, "wkGrid", r => ((Beneficio)r).Codigo == 3);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Assert.Equal(new[] { 1, 2 }, Apoio.Registros<Beneficio>(janela).Select(b => (int)b.Codigo));
			});
			// The log is read after the program closes, and the operations are compared in the
			// order written; log[1], the after entry of the change, holds the new description.
			XElement[] log = XDocument.Load(Path.Combine(dados, "0001", "log.xml")).Root.Elements().ToArray();
			Assert.Equal(new[] { "AlteracaoDe", "AlteracaoPara", "Inclusao", "Exclusao" }, log.Select(e => (string)e.Attribute("operacao")));
			Assert.Contains("Descricao: Vale refeição diário", (string)log[1].Attribute("mensagem"));
			Assert.Equal("Beneficios", (string)log[2].Attribute("modulo"));
		}

		/// <summary>
		/// Job: Exportar writes the benefits of the list of the kind chosen (all kinds when none
		/// is); Importar reads a file back: a benefit of a code and kind in use takes its place, keeping
		/// its plans, and a new one is included.
		/// </summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Apoio.NovosDados();
			// The export file sits in the same data copy, beside the company folder.
			string arquivo = Path.Combine(dados, "beneficios.txt");
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// With no kind chosen both sample benefits are written; choosing ValeRefeicao
				// narrows the export to one. The second export rewrites the file, so linhas holds
				// only its output.
				Assert.Equal("2 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "arquivoExportarMenuItem", arquivo, "exportarButton"));
				Apoio.Campo<ComboBox>(janela, "tipoComboBox").SelectedItem = TipoBeneficio.ValeRefeicao;
				Assert.Equal("1 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "arquivoExportarMenuItem", arquivo, "exportarButton"));
				string[] linhas = File.ReadAllLines(arquivo);
				// Data lines are code;description;kind;supplier id. The first line is written back
				// unchanged when the file is rebuilt for the import.
				Assert.Equal("2;Vale refeição;ValeRefeicao;4", linhas[1]);

				// Code 2 with its kind already in use replaces the existing benefit and keeps its
				// one plan; code 7 is new and comes in with zero plans.
				File.WriteAllLines(arquivo, new[] { linhas[0], "2;Vale refeição diário;ValeRefeicao;4", "7;Vale alimentação;ValeAlimentacao;4" });
				Apoio.ImportaExporta(janela, "arquivoImportarMenuItem", arquivo, "importarButton");
				Beneficio[] beneficios = Apoio.Registros<Beneficio>(janela);
				// Only BeneficioAlimentacao entries show description and plan count; code 1, the
				// health plan, shows just its code.
				Assert.Equal(new[] { "1", "2 Vale refeição diário 1", "7 Vale alimentação 0" }, beneficios.Select(b => b is BeneficioAlimentacao
					? b.Codigo + " " + b.Descricao + " " + ((BeneficioAlimentacao)b).GetPlanos().Length : b.Codigo.ToString()));
				Assert.Equal(TipoBeneficio.ValeAlimentacao, beneficios[2].Tipo);
			});
		}
	}
}
