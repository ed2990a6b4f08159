/*
 * Two xUnit tests run the vale-transporte program on a fresh copy of the data. ExportaEImporta
 * exports every employee's entry to a text file, rewrites that file, imports it back and checks
 * the vouchers each employee then shows. RegrasVBServicos adds and removes VB Serviços rules in
 * their dialog and, after each OK, reads the saved rules back through ExportacaoVBBiz in Regras.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;
using Xunit;

namespace Tests.FPLancVT
{
	public class ArquivosTests
	{
		/// <summary>
		/// Exportar writes every employee's entry with its fixed and variable vouchers; Importar reads
		/// them back: a voucher for an employee with an entry joins it, one for another makes his.
		/// </summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "lancamentos.txt");
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// There are three records, one per line after the first line, which is not
				// compared. The first field is the employee whose vouchers follow, as the import
				// below bears out: the record "2;..." gives employee 2 his voucher.
				Assert.Equal("3 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportacaoMenuItem", arquivo, "exportarButton"));
				string[] linhas = File.ReadAllLines(arquivo);
				Assert.Equal(new[] { "1;1^01/03/2024^^IdaVolta^44;2^01/03/2025^^IdaVolta^2^2^2^2^2^0^0", "3;;2^01/03/2025^^IdaVolta^2^2^2^2^2^0^0", "4;1^01/06/2023^31/12/2024^Ida^22;" },
					linhas.Skip(1));

				File.WriteAllLines(arquivo, new[] { linhas[0], "2;1^01/01/2026^^Ida^22;", "1;;1^01/02/2026^^Volta^1^1^1^1^1^0^0", "3;9^01/01/2026^^Ida^5;" });
				Assert.Contains("Linha 4: A linha de transporte 9 não está cadastrada.", Apoio.ImportaExporta(janela, "importValeTransMenuItem", arquivo, "importarButton"));
				// Employee 2 had no entry and gets one from the file. Employee 1 keeps his two
				// vouchers, and the file's variable voucher V1 is added after them.
				Tela.Funcionario(janela, 2);
				Assert.Equal(new[] { "1 01/01/2026 22" }, Tela.ValesMostrados(janela));
				Tela.Funcionario(janela, 1);
				Assert.Equal(new[] { "1 01/03/2024 44", "2 01/03/2025 V2", "1 01/02/2026 V1" }, Tela.ValesMostrados(janela));
			});
		}

		/// <summary>VB Serviços...: rules added and removed (beside the sample's rule of branch 1), saved by OK and read back.</summary>
		[Fact]
		public void RegrasVBServicos()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ComDialogos(() => Tela.Menu(janela, "menuItem3"), dialogo =>
				{
					Control regras = dialogo.Controls.Find("exportacaoVBServicosUserControl", true)[0];
					Apoio.Campo<ComboBox>(regras, "fornecedorComboBox").SelectedItem = TipoFornecedorVBServicos.SPTrans;
					Apoio.Campo<TextBox>(regras, "codigoClienteTextBox").Text = "C-100";
					Apoio.Clica(Apoio.Campo<Button>(regras, "adicionarButton"));
					Apoio.Campo<ComboBox>(regras, "fornecedorComboBox").SelectedItem = TipoFornecedorVBServicos.Metro;
					Apoio.Campo<TextBox>(regras, "codigoClienteTextBox").Text = "M-7";
					Apoio.Clica(Apoio.Campo<Button>(regras, "adicionarButton"));
					Apoio.Clica(Apoio.Campo<Button>(dialogo, "okButton"));
				});
				// The sample already holds the SPTrans rule VB0451, so it is listed after the two
				// rules just added.
				Assert.Equal(new[] { "SPTrans C-100", "Metro M-7", "SPTrans VB0451" }, Regras());
				Apoio.ComDialogos(() => Tela.Menu(janela, "menuItem3"), dialogo =>
				{
					Control regras = dialogo.Controls.Find("exportacaoVBServicosUserControl", true)[0];
					Apoio.Seleciona(regras, "regrasGrid", r => ((ExportacaoVBServicos)r).CodigoCliente == "C-100");
					Apoio.Clica(Apoio.Campo<Button>(regras, "removerButton"));
					Apoio.Clica(Apoio.Campo<Button>(dialogo, "okButton"));
				});
				Assert.Equal(new[] { "Metro M-7", "SPTrans VB0451" }, Regras());
			});
		}

		private static string[] Regras()
		{
			return new ExportacaoVBBiz(RadarInstance.EmpresaAtual).Busca().Select(r => r.TipoFornecedorVBServicos + " " + r.CodigoCliente).ToArray();
		}
	}
}
