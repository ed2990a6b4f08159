/*
 * Drives the Ponto properties window through Tela.Abre against company 0001: it types values into
 * the boxes and presses OK. The outcome is then checked by reopening the window, comparing the
 * company's xml files, reading log.xml, or listing what each code box offers on F4. Entries that
 * fail validation leave the dialog open with DialogResult.None and add their messages to the list
 * Tela.Abre returns.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Ponto
{
	public class PropriedadesPontoTests
	{
		/// <summary>
		/// Code 102007: the tabs show the stored properties; OK saves Geral, Situações, Horas Extras and
		/// Coleta Automática, which are shown again when the window is opened anew.
		/// </summary>
		[Fact]
		public void GravaEReabreAsPropriedades()
		{
			Apoio.NovosDados();
			Tela.Abre<global::Ponto.PropriedadesPontoForm>(f =>
			{
				// These are the stored values before any change: history group 4, minimum gap
				// 00:05, discard history 5 and work situation 1.
				Assert.Equal(new[] { "4", "00:05", "5", "1" }, new[] { Tela.Texto(f, "grupoHistoricoTextBox"), Tela.Texto(f, "limiteMinMarcacoesTextBox"),
					Tela.Texto(f, "histDesconsideraTextBox"), Tela.Texto(f, "sitTrabTextBox") });
				// The checkbox sits inside the nested propriedadesRHUserControl, so it is looked
				// up through that control.
				Apoio.Campo<CheckBox>(Apoio.Campo<Control>(f, "propriedadesRHUserControl"), "memorizarFiltrosCheckBox").Checked = true;
				Apoio.Digita(f, "limiteMinMarcacoesTextBox", "00:10");
				Apoio.Digita(f, "histDesconsideraTextBox", "6");
				// The time and REP boxes are on tabPage1, which is selected before they are read.
				Tela.Aba(f, "tabPage1");
				Assert.Equal(new[] { "23:00", "1" }, new[] { Tela.Texto(f, "horarioTextBox"), Tela.Texto(f, "repTextBox") });
				Apoio.Digita(f, "horarioTextBox", "22:30");
				// Two REP codes are entered; on reopening, spaces are stripped before comparing,
				// so only the codes and their comma count.
				Apoio.Digita(f, "repTextBox", "1,2");
				Assert.Empty(Apoio.ClicaOk(f));
				Assert.Equal(DialogResult.OK, f.DialogResult);
			});
			Apoio.EsqueceJanelas();
			Tela.Abre<global::Ponto.PropriedadesPontoForm>(f =>
			{
				Assert.Equal(new[] { "00:10", "6" }, new[] { Tela.Texto(f, "limiteMinMarcacoesTextBox"), Tela.Texto(f, "histDesconsideraTextBox") });
				Assert.True(Apoio.Campo<CheckBox>(Apoio.Campo<Control>(f, "propriedadesRHUserControl"), "memorizarFiltrosCheckBox").Checked);
				Tela.Aba(f, "tabPage1");
				Assert.Equal(new[] { "22:30", "1,2" }, new[] { Tela.Texto(f, "horarioTextBox"), Tela.Texto(f, "repTextBox").Replace(" ", "") });
				f.Close();
			});
		}

		/// <summary>
		/// Job: a gap of 30 minutes or more, or a gap without a history for the discarded punches, is
		/// refused with its message, and nothing is stored.
		/// </summary>
		[Fact]
		public void RecusaIntervaloInvalidoSemGravar()
		{
			// Snapshot of the three stored files, compared at the end to show that neither refused
			// OK changed them.
			string pasta = Path.Combine(Apoio.NovosDados(), "0001");
			string[] arquivos = { "propriedadesPonto.xml", "coletaAutomatica.xml", "propriedadesRH.xml" };
			string[] antes = arquivos.Select(a => File.ReadAllText(Path.Combine(pasta, a))).ToArray();
			var mensagens = Tela.Abre<global::Ponto.PropriedadesPontoForm>(f =>
			{
				// 00:30 is exactly 30 minutes and is refused, while 00:29 below passes, so the
				// second OK fails only because the discard history was emptied.
				Apoio.Digita(f, "limiteMinMarcacoesTextBox", "00:30");
				Apoio.Campo<Button>(f, "okButton").PerformClick();
				Apoio.Digita(f, "limiteMinMarcacoesTextBox", "00:29");
				Apoio.Digita(f, "histDesconsideraTextBox", "");
				Apoio.Campo<Button>(f, "okButton").PerformClick();
				// A refused OK leaves DialogResult at None and the window open, so the script
				// closes it here.
				Assert.Equal(DialogResult.None, f.DialogResult);
				f.Close();
			});
			Assert.Equal(new[] { "O limite mínimo entre marcações deve ser inferior a 30 minutos.",
				"O histórico padrão para marcações desconsideradas deve ser informado." }, mensagens);
			Assert.Equal(antes, arquivos.Select(a => File.ReadAllText(Path.Combine(pasta, a))));
		}

		/// <summary>Job: a change writes one before/after entry of PropriedadesPonto to the log; unchanged values write none.</summary>
		[Fact]
		public void RegistraAlteracaoNoLog()
		{
			string dados = Apoio.NovosDados();
			// OK without changes writes no log entry; Tela.Log also returns an empty array when
			// log.xml does not exist.
			Tela.Abre<global::Ponto.PropriedadesPontoForm>(f => Apoio.ClicaOk(f));
			Assert.Empty(Tela.Log(dados));
			Tela.Abre<global::Ponto.PropriedadesPontoForm>(f =>
			{
				Apoio.Digita(f, "limiteMinMarcacoesTextBox", "00:15");
				Apoio.ClicaOk(f);
			});
			// Each entry lists every stored value in one comma-separated row. The first field, the
			// minimum gap, moved from 00:05 to 00:15. The last two, 23:00 and 1, are the time and
			// REP from tabPage1.
			Assert.Equal(new[] { "PropriedadesPonto AlteracaoDe: 00:05, 5, 1, 13, 9, 10, 10, 0, 11, 11, 11, 11, 11, 11, 11, 11, 23:00, 1",
				"PropriedadesPonto AlteracaoPara: 00:15, 5, 1, 13, 9, 10, 10, 0, 11, 11, 11, 11, 11, 11, 11, 11, 23:00, 1" }, Tela.Log(dados));
		}

		/// <summary>
		/// Each situation box offers only the situations of its types, and the discard history only the
		/// histories of the default group chosen.
		/// </summary>
		[Fact]
		public void FiltraSituacoesEHistoricos()
		{
			string situacoes = Path.Combine(Apoio.NovosDados(), "0001", "situacao.xml");
			// Inserting before the closing tag appends three situations of new types, to see which
			// boxes accept each type.
			File.WriteAllText(situacoes, File.ReadAllText(situacoes).Replace("</situacoes>",
				"<situacao id=\"21\" codigo=\"21\" descricao=\"Falta injustificada\" tipoSituacao=\"FaltaInjustificada\" />"
				+ "<situacao id=\"22\" codigo=\"22\" descricao=\"Falta no DSR\" tipoSituacao=\"FaltaPeloDSR\" />"
				+ "<situacao id=\"23\" codigo=\"23\" descricao=\"Extra banco\" tipoSituacao=\"HoraExtraNaoCalculadaGerandoBanco\" /></situacoes>"));
			Tela.Abre<global::Ponto.PropriedadesPontoForm>(f =>
			{
				object horasExtras = Apoio.Campo<Control>(f, "horasExtrasUserControl");
				Assert.Equal(new object[] { (ushort)1 }, Tela.Oferecidos(f, "sitTrabTextBox"));
				// Unjustified absence (21) joins 9, 10 and 13 here, while the DSR absence (22) is
				// offered only in the late-entry box below.
				Assert.Equal(new object[] { (ushort)9, (ushort)10, (ushort)13, (ushort)21 }, Tela.Oferecidos(f, "sitFaltaInjusTextBox"));
				Assert.Equal(new object[] { (ushort)9, (ushort)10, (ushort)13, (ushort)21, (ushort)22 }, Tela.Oferecidos(f, "sitEntAtrasadaTextBox"));
				// The overtime box inside horasExtrasUserControl also accepts the bank-generating
				// overtime type (23) alongside 11.
				Assert.Equal(new object[] { (ushort)11, (ushort)23 }, Tela.Oferecidos(horasExtras, "sitHeDSRTextBox"));
				Assert.Equal(new object[] { (ushort)4 }, Tela.Oferecidos(f, "grupoHistoricoTextBox"));
				Assert.Equal(new object[] { (ushort)5, (ushort)6 }, Tela.Oferecidos(f, "histDesconsideraTextBox"));
				Apoio.Digita(f, "grupoHistoricoTextBox", "");
				// With the group cleared, the discard list widens to include history 2, which lies
				// outside group 4.
				Assert.Equal(new object[] { (ushort)2, (ushort)5, (ushort)6 }, Tela.Oferecidos(f, "histDesconsideraTextBox"));
				f.Close();
			});
		}
	}
}
