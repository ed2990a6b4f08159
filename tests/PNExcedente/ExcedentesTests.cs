/*
 * Tests the PNExcedente window over the sample's two rules in excedentes.xml, reading both the
 * on-screen grids and the stored XML. The grid helpers turn rows into short strings, so a whole
 * list can be compared in one Equal. Regra reloads the file on each call, so it shows what was
 * actually saved. One rule has an apuração that used it: changes to its type or intervals, and
 * Excluir, are refused, while changes to its validity are kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Objetos;
using Xunit;

namespace Tests.PNExcedente
{
	public class ExcedentesTests
	{
		/// <summary>
		/// Returns the first cell of each wkGrid row; Convert.ToString turns a null cell into an
		/// empty string instead of throwing.
		/// </summary>
		private static string[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		/// <summary>
		/// Each row becomes start-end; an interval without an end shows its fim cell as Em aberto.
		/// </summary>
		private static string[] Intervalos(Form janela)
		{
			return Apoio.Grade(janela, "intervalosGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "-" + r.Cells[1].Value).ToArray();
		}

		/// <summary>
		/// An empty fim adds an open interval, as in 05:00-Em aberto; the add must raise no
		/// message.
		/// </summary>
		private static void Intervalo(Form janela, string inicio, string fim)
		{
			Apoio.Campo<TextBox>(janela, "horaInicioTextBox").Text = inicio;
			Apoio.Campo<TextBox>(janela, "horaFimTextBox").Text = fim;
			Assert.Empty(Apoio.Clica(janela, "adicionarIntervaloButton"));
		}

		/// <summary>
		/// Returns null once the rule has been deleted; a duplicated id would make SingleOrDefault
		/// throw.
		/// </summary>
		private static XElement Regra(string dados, int id)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "excedentes.xml")).Root.Elements().SingleOrDefault(e => (int)e.Attribute("id") == id);
		}

		/// <summary>
		/// Job a: the window's commands (list, Configurar Lista, Imprimir, Sobre, Atualizar, Incluir,
		/// Limpar, Copiar/Colar, Fechar and Abrir Empresa reloading the list); a new rule with its
		/// intervals gets the next id and is read back after a restart.
		/// </summary>
		[Fact]
		public void ComandosEGravacao()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::PNExcedente.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				// The preview prints one line per rule, 2 for the sample.
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Horas Extras Diferenciadas", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				TextBox inicio = Apoio.Campo<TextBox>(janela, "inicioVigenciaTextBox"), termino = Apoio.Campo<TextBox>(janela, "terminoVigenciaTextBox");
				inicio.Text = "01/2027";
				// Copiar and Colar act on the focused box, so focus and selection are set before
				// each one.
				inicio.Focus();
				inicio.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				termino.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("01/2027", termino.Text);
				// Limpar empties every field of the form, both boxes included.
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", inicio.Text + termino.Text);

				Apoio.Digita(inicio, "01/2027");
				Apoio.Digita(termino, "06/2027");
				Apoio.Campo<ComboBox>(janela, "tipoExcedenteComboBox").SelectedItem = TipoExcedente.Mensal;
				Intervalo(janela, "00:00", "05:00");
				Intervalo(janela, "05:00", "");
				Assert.Equal(new[] { "00:00-05:00", "05:00-Em aberto" }, Intervalos(janela));
				Assert.Empty(Apoio.ClicaOk(janela));
				// The new rule gets id 3, the one after the highest existing id.
				Assert.Equal(new[] { "1", "2", "3" }, Codigos(janela));

				// The list follows the company opened again, read anew.
				XDocument xml = XDocument.Load(Path.Combine(dados, "0001", "excedentes.xml"));
				// Rule 1 is removed directly on disk, outside the program, to show that reopening
				// the company reads the file again.
				xml.Root.Elements().First().Remove();
				xml.Save(Path.Combine(dados, "0001", "excedentes.xml"));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Empty(Codigos(janela));
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "2", "3" }, Codigos(janela));
			});
			// The second run proves that type, validity and both intervals of rule 3 were saved.
			Apoio.Programa(global::PNExcedente.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Excedente nova = Apoio.Registros<Excedente>(janela).Single(r => r.Id == 3);
				Assert.Equal(TipoExcedente.Mensal, nova.TipoExcedente);
				Assert.Equal("01/2027 06/2027", nova.InicioVigencia + " " + nova.TerminoVigencia);
				Assert.Equal(2, nova.IntervalosRegra.Count);
			});
		}

		/// <summary>Job b: an interval with no end is stored as open (no fim), read back as TimeSpan.MaxValue and shown so.</summary>
		[Fact]
		public void IntervaloEmAberto()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::PNExcedente.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 2);
				Assert.Equal(new[] { "00:00-10:00", "10:00-20:00" }, Intervalos(janela));
				Intervalo(janela, "20:00", "");
				Assert.Empty(Apoio.ClicaOk(janela));
				// The open interval is stored with no fim attribute at all, not with an empty
				// value.
				Assert.Null(Regra(dados, 2).Elements().Last().Attribute("fim"));
				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 2);
				// Read back through the editor's selected record, the missing fim becomes
				// TimeSpan.MaxValue.
				Assert.Equal(TimeSpan.MaxValue, ((Excedente)((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.Selecionados[0].Inicial).IntervalosRegra[2].HoraFim);
				Assert.Equal("20:00-Em aberto", Intervalos(janela)[2]);
			});
		}

		/// <summary>
		/// Job c: with the stored apuração that used rule 1, changing its type or its intervals and
		/// Excluir (after Sim) are refused; its validity still changes; the unused rule 2 is deleted,
		/// and Não keeps it.
		/// </summary>
		[Fact]
		public void RegraUsadaNaApuracaoRecusaAlteracao()
		{
			string dados = Apoio.NovosDados();
			string recusa = "Não é possível alterar a Hora Extra Diferenciada pois já existem apurações que utilizaram este cadastro";
			Apoio.Programa(global::PNExcedente.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 1);
				Apoio.Campo<ComboBox>(janela, "tipoExcedenteComboBox").SelectedItem = TipoExcedente.Semanal;
				Assert.Equal(new[] { recusa }, Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 1);
				// Removing the open interval is itself accepted; only OK is refused, and the file
				// keeps both intervals.
				Apoio.Seleciona(janela, "intervalosGrid", r => ((IntervaloRegra)r).EmAberto);
				Assert.Empty(Apoio.Clica(janela, "removerIntervaloButton"));
				Assert.Equal(new[] { recusa }, Apoio.ClicaOk(janela));
				Assert.Equal(2, Regra(dados, 1).Elements().Count());

				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 1);
				Apoio.Digita(janela, "terminoVigenciaTextBox", "03/2027");
				// Validity alone may change on a used rule, and it is written to the file.
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal("03/2027", (string)Regra(dados, 1).Attribute("terminoVigencia"));

				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 1);
				// Sim leads to a second message: the refusal.
				Assert.Equal(new[] { "Tem certeza que deseja excluir esta Hora Extra diferenciada?", recusa },
					Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes));
				Apoio.Seleciona(janela, "wkGrid", r => ((Excedente)r).Id == 2);
				// Não leaves rule 2 on disk; the following Sim deletes it, as it has no apuração.
				Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.No);
				Assert.NotNull(Regra(dados, 2));
				Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes);
				Assert.Null(Regra(dados, 2));
				Assert.Equal(new[] { "1" }, Codigos(janela));
			});
		}

		/// <summary>
		/// Job d: Exportar writes the rules with an open end as zero; Importar reads that file back as
		/// new rules equal to the exported ones, the open end open again.
		/// </summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "excedentes.txt");
			Apoio.Programa(global::PNExcedente.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "arquivoExportarMenuItem", arquivo, "exportarButton");
				// The second line is rule 1 (Diario, 10/2026 to 12/2026); intervals are separated
				// by | and each is start^end, so the open end 02:00 onward appears as
				// 02:00:00^00:00:00.
				Assert.Equal("Diario;10/2026;12/2026;00:00:00^02:00:00|02:00:00^00:00:00", File.ReadAllLines(arquivo)[1]);
				Assert.Contains("2 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "arquivoImportarMenuItem", arquivo, "importarButton"));
				Excedente[] regras = Apoio.Registros<Excedente>(janela);
				// The two imported rules get ids 3 and 4, after the existing ones.
				Assert.Equal(new[] { 1, 2, 3, 4 }, regras.Select(r => (int)r.Id));
				// Rule 3, the copy of rule 1, turns the zero end back into an open one.
				Assert.Equal(TimeSpan.MaxValue, regras[2].IntervalosRegra[1].HoraFim);
				// Rule 4's intervals equal rule 2's, compared item by item.
				Assert.Equal(regras[1].IntervalosRegra, regras[3].IntervalosRegra);
			});
		}
	}
}
