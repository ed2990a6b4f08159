using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DalleLia
{
	public class SindicatosTests
	{
		private static void Main()
		{
			global::DalleLia.EntryPoint.Main(new[] { "-MFP" });
		}

		private static SindicatoEmpregados Sindicato(ushort id)
		{
			using (SindicatoBiz biz = new SindicatoBiz(RadarInstance.AbreEmpresa("0001")))
				return (SindicatoEmpregados)biz.Le(id);
		}

		/// <summary>Opens the union of employees of the sample company; its agreements control.</summary>
		private static UserControl AbreSindicato(Form janela)
		{
			Apoio.AbreEmpresa(janela);
			Apoio.Seleciona(janela, "wkGrid", r => ((SindicatoBase)r).Codigo == 1);
			return Apoio.Campo<UserControl>(janela, "sindicatoEmpregadosUserControl");
		}

		/// <summary>Job a: the standard commands of the window on the unions; read back after a restart.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			ComandosCadastro.Verifica(Main, "sindicatos.xml", 3, janela => { });
		}

		/// <summary>
		/// Job b: agreements added, changed and removed; an agreement without dates is refused and,
		/// when enabled, one without a salary floor; Cláusulas... opens the clauses window once both
		/// dates are set; the union saved keeps them.
		/// </summary>
		[Fact]
		public void ConvencoesDoSindicato()
		{
			Apoio.NovosDados();
			Apoio.Programa(Main, janela =>
			{
				UserControl convencoes = AbreSindicato(janela);
				TextBox inicio = Apoio.Campo<TextBox>(convencoes, "inicioVigenciaTextBox"), fim = Apoio.Campo<TextBox>(convencoes, "fimVigenciaTextBox");
				Button adicionar = Apoio.Campo<Button>(convencoes, "adicionarConvencaoColetivaButton"), clausulas = Apoio.Campo<Button>(convencoes, "clausulasButton");
				Assert.False(clausulas.Enabled);
				Assert.Equal(new[] { "Vigência inicial deve ser informada." }, Apoio.Clica(adicionar));
				Apoio.Digita(inicio, "01/05/2026");
				Apoio.Digita(fim, "30/04/2027");
				Assert.True(clausulas.Enabled);

				Apoio.Campo<WK.Windows.Forms.Validators.CustomValidator>(convencoes, "pisoSalarialCustomValidator").Enabled = true;
				Assert.Equal(new[] { "Para utilizar a base de cálculo \"Piso Salarial\" é necessário primeiro cadastrar pisos salariais." }, Apoio.Clica(adicionar));
				Apoio.Campo<WK.Windows.Forms.Validators.CustomValidator>(convencoes, "pisoSalarialCustomValidator").Enabled = false;
				Assert.Empty(Apoio.Clica(adicionar));
				Assert.Equal(3, Apoio.Grade(convencoes, "convencoesGrid").Rows.Count);

				// The new agreement changed, then the one of 2025 removed.
				Apoio.Seleciona(convencoes, "convencoesGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2026);
				Apoio.Digita(fim, "31/05/2027");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(convencoes, "alterarConvencaoColetivaButton")));
				Apoio.Seleciona(convencoes, "convencoesGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2025);
				Apoio.Clica(Apoio.Campo<Button>(convencoes, "removeConvencaoColetivaButton"));

				Form aberto = null;
				Apoio.ComDialogos(() => Apoio.Seleciona(convencoes, "convencoesGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2024), null);
				Apoio.ComDialogos(() => clausulas.PerformClick(), dialogo => { aberto = dialogo; dialogo.Close(); });
				Assert.Equal("Cláusulas - Sindicato dos Comerciários - 01/05/2024 a 30/04/2025", aberto.Text);
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Assert.Equal(new[] { "01/05/2024-30/04/2025", "01/05/2026-31/05/2027" },
				Sindicato(1).GetConvencoesColetivas().Select(c => c.InicioVigencia.ToString("dd/MM/yyyy") + "-" + c.FimVigencia.ToString("dd/MM/yyyy")));
		}

		/// <summary>
		/// Job c: Copiar Cláusulas... of the agreement of 2025 from the one of 2024, the Folha group
		/// ticked with Todas: the clauses are copied, the leave date moved by the year between the two
		/// starts, and the union saved keeps them.
		/// </summary>
		[Fact]
		public void CopiaClausulas()
		{
			Apoio.NovosDados();
			List<string> mensagens = null;
			Apoio.Programa(Main, janela =>
			{
				UserControl convencoes = AbreSindicato(janela);
				Apoio.Seleciona(convencoes, "convencoesGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2025);
				mensagens = Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<WKGrid>(convencoes, "convencoesGrid"), "OnCopiarClausulasMenuItem", null, EventArgs.Empty), dialogo =>
				{
					Apoio.Seleciona(dialogo, "convencoesCopiaGrid", r => ((ConvencaoColetiva)r).InicioVigencia.Year == 2024);
					CheckBox todas = Apoio.Campo<CheckBox>(dialogo, "todosFolhaCheckBox");
					todas.Checked = true;
					Apoio.Chama(dialogo, "todosFolhaCheckBox_Click", todas, EventArgs.Empty);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				}, DialogResult.Yes);
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Assert.Equal(new[] { "Confirma a cópia da(s) cláusula(s) ? ", "Cláusula(s) copiada(s) com sucesso." }, mensagens);
			ConvencaoColetiva copia = Sindicato(1).GetConvencoesColetivas().Single(c => c.InicioVigencia.Year == 2025);
			Assert.Equal(1650m, copia.GetClausulas(TipoClausulaConvencao.PISO).Cast<ClausulaPisoSalarial>().Single().ValorPiso);
			Assert.Equal(new DateTime(2025, 12, 24), copia.GetClausulas(TipoClausulaConvencao.DIVERSOS).Cast<DiversosLicencaRemuneradaFerias>().Single().DataLicencaRemuneradaFerias);
		}

		/// <summary>
		/// Job d: Exportar and Importar Sindicatos (a row of no type refused) and Exportar and
		/// Importar Convenções of Folha, to a file and back.
		/// </summary>
		[Fact]
		public void ImportaEExporta()
		{
			string dados = Apoio.NovosDados();
			string sindicatos = Path.Combine(dados, "sindicatos.txt"), novos = Path.Combine(dados, "novos.txt"), convencoes = Path.Combine(dados, "convencoes.txt");
			File.WriteAllLines(novos, new[] { "1 - Tipo;2 - Código;3 - Nome;4 - CNPJ;19 - Entidade sindical", "E;5;Sindicato dos Metalúrgicos;;Sindicato", ";6;Sem tipo;;Sindicato" });
			Apoio.Programa(Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "exportarSindicatosMenuItem", sindicatos, "exportarButton");
				Assert.Equal("Patronal;2;Sindicato do Comércio Varejista;44555666000172;Sindicato", File.ReadAllLines(sindicatos)[2]);
				string resultado = Apoio.ImportaExporta(janela, "importarSindicatosMenuItem", novos, "importarButton");
				Assert.Contains("1 registro(s) importado(s), 1 com erro.", resultado);
				Assert.Contains("Tipo de sindicato não informado ou inválido.", resultado);

				Apoio.ImportaExporta(janela, "exportarConvencoesMenuItem", convencoes, "exportarButton");
				Assert.StartsWith("1;01/05/2024^30/04/2025^", File.ReadAllLines(convencoes)[1]);
				using (SindicatoBiz biz = new SindicatoBiz(RadarInstance.EmpresaAtual))
				{
					SindicatoEmpregados sindicato = (SindicatoEmpregados)biz.Le(1);
					sindicato.RemoveConvencaoColetiva(1);
					biz.Grava(sindicato);
				}
				Assert.Contains("2 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importarConvencoesMenuItem", convencoes, "importarButton"));
			});
			Assert.Equal(TipoSindicato.Empregados, new SindicatoBiz(RadarInstance.AbreEmpresa("0001")).Existe(5).GetTipoSindicato());
			Assert.Equal(2, Sindicato(1).GetConvencoesColetivas().Length);
		}
	}
}
