/*
 * Drives Ponto's branch properties window through Tela.Abre, which opens company 0001 and runs
 * each script while the dialog is modal. Afterwards the branch is read back through a new
 * FilialPontoBiz and, in the first test, the company's log.xml is read too. The first test loads
 * branch 2, changes a web permission and a union flag, and applies. The second test presses OK
 * twice, once without a branch, and checks the message list that Tela.Abre returns.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using Xunit;

namespace Tests.Ponto
{
	public class PropriedadesFilialTests
	{
		/// <summary>
		/// Code 102008: choosing a filial loads its overtime history, its web permissions and the unions
		/// whose web agreement names its CNPJ; Aplicar saves the changed permissions and the Portaria 373
		/// flag of the chosen union and logs each change; they are read back.
		/// </summary>
		[Fact]
		public void CarregaEGravaAFilial()
		{
			// The returned folder is where Tela.Log later looks for 0001/log.xml.
			string dados = Apoio.NovosDados();
			Tela.Abre<global::Ponto.PropriedadesFilialForm>(f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "2");
				// Branch 2 starts with Ponto and personal data allowed but not documents or
				// address; this is the "alteradas de" value expected in the log below.
				Assert.Equal(new[] { true, true, false, false }, new[] { "consultaPontoCheckBox", "dadosPessoaisCheckBox", "documentosCheckBox", "enderecoCheckBox" }
					.Select(c => Apoio.Campo<CheckBox>(f, c).Checked));
				Control horasExtras = Apoio.Campo<Control>(f, "horasExtrasUserControl");
				// The date is formatted in the current culture, the same way the box shows it.
				Assert.Equal(new[] { new System.DateTime(2024, 1, 1).ToShortDateString(), "02:00", "00:10" }, new[] { "vigenciaTextBox", "limiteDiarioTextBox", "toleranciaTextBox" }.Select(c => Tela.Texto(horasExtras, c)));
				Tela.Aba(f, "marcacaoWebTabPage");
				Assert.Equal(new[] { "Sindicato dos Comerciários" }, Apoio.Grade(f, "sindicatosWebGrid").Rows.Cast<DataGridViewRow>()
					.Select(r => ((global::Ponto.PropriedadesFilialForm.RegistroSindicatoGrid)r.Tag).Sindicato));
				// The predicate takes every row, which here is the single union listed.
				Apoio.Seleciona(f, "sindicatosWebGrid", r => true);
				Apoio.Campo<CheckBox>(f, "desconsiderarPortariaCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(f, "documentosCheckBox").Checked = true;
				Assert.Empty(Apoio.Clica(f, "aplicarButton"));
				// An Aplicar that raised no messages leaves the button disabled.
				Assert.False(Apoio.Campo<Button>(f, "aplicarButton").Enabled);
				f.Close();
			});
			FilialPonto filial = new FilialPontoBiz(RadarInstance.AbreEmpresa("0001")).Le(2);
			Assert.Equal(PermissoesWeb.Ponto | PermissoesWeb.DadosPessoais | PermissoesWeb.Documentos, filial.PermissoesWeb);
			Assert.True(filial.SindicatosWeb.Single().Value);
			// Address stayed unchecked, so the two permission entries differ only by
			// MeusDadosDocumentos.
			Assert.Equal(new[] { "Ponto_Filial AlteracaoDe: Permissões Web alteradas de: MeusDadosDadosPessoais, Ponto",
				"Ponto_Filial AlteracaoPara: Permissões Web alteradas para: MeusDadosDadosPessoais, MeusDadosDocumentos, Ponto",
				"Ponto_Filial AlteracaoDe: Sindicato 'Sindicato dos Comerciários', CNPJ '33.444.555/0001-81'. Desconsiderar Portaria Nº 373 - Marcação Web. Alterado de: 'desmarcado'",
				"Ponto_Filial AlteracaoPara: Sindicato 'Sindicato dos Comerciários', CNPJ '33.444.555/0001-81'. Desconsiderar Portaria Nº 373 - Marcação Web. Alterado para: 'marcado'" },
				Tela.Log(dados));
		}

		/// <summary>A new item of the overtime history is added with OK; OK without a filial asks for one.</summary>
		[Fact]
		public void OkPedeFilialEGravaHistorico()
		{
			Apoio.NovosDados();
			var mensagens = Tela.Abre<global::Ponto.PropriedadesFilialForm>(f =>
			{
				// This OK is pressed before any branch is typed, so it only adds the message
				// checked at the end, and the window stays open for the script to go on.
				Apoio.Campo<Button>(f, "okButton").PerformClick();
				Apoio.Digita(f, "codigoFilialTextBox", "1");
				Control horasExtras = Apoio.Campo<Control>(f, "horasExtrasUserControl");
				Assert.Equal("00:00", Tela.Texto(horasExtras, "limiteDiarioTextBox"));
				Apoio.Digita(Apoio.Campo<TextBox>(horasExtras, "vigenciaTextBox"), new System.DateTime(2026, 3, 1).ToShortDateString());
				Apoio.Digita(Apoio.Campo<TextBox>(horasExtras, "limiteDiarioTextBox"), "01:30");
				Apoio.Campo<Button>(f, "okButton").PerformClick();
			});
			Assert.Equal(new[] { "É necessário informar uma filial" }, mensagens);
			HistoricoHorasExtras item = new FilialPontoBiz(RadarInstance.AbreEmpresa("0001")).Le(1).HistoricosHorasExtras.Itens.Single();
			// The typed 01:30 reads back as a time span with seconds, 01:30:00.
			Assert.Equal(new[] { "01/03/2026", "01:30:00" }, new[] { item.DataRegistro.ToString("dd/MM/yyyy"), item.LimiteDiario.ToString() });
		}
	}
}
