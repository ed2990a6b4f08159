using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.ConverteCargos
{
	public class ConversaoTests
	{
		private const string CargosV1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<cargos>\n"
			+ "<cargo id=\"1\" tipo=\"1\" formaAcesso=\"3\" codigoReduzido=\"1\" classificacao=\"1\" descricao=\"Administrativo\" />\n"
			+ "<cargo id=\"2\" tipo=\"2\" formaAcesso=\"2\" codigoReduzido=\"2\" codigoProprio=\"AUX\" classificacao=\"1.1\" descricao=\"Auxiliar de escritório\" cbo=\"411005\" />\n"
			+ "<cargo id=\"7\" tipo=\"0\" formaAcesso=\"1\" codigoReduzido=\"7\" classificacao=\"2\" descricao=\"Produção\" />\n"
			+ "<cargo id=\"8\" tipo=\"2\" formaAcesso=\"1\" codigoReduzido=\"8\" classificacao=\"2.1\" descricao=\"Operador\" cbo=\"784205\" />\n"
			+ "</cargos>\n";

		/// <summary>The company 0001 of a fresh copy of the data with its cargos in the old layout; returns its folder.</summary>
		private static string EmpresaComCargosV1(string cargos)
		{
			string pasta = Path.Combine(Apoio.NovosDados(), "0001");
			File.Delete(Path.Combine(pasta, "cargosV1.xml"));
			File.WriteAllText(Path.Combine(pasta, "cargos.xml"), cargos);
			return pasta;
		}

		/// <summary>
		/// Job: Converter Cargos rewrites the old cargos with their ids, codes (the own code where the
		/// cargo was reached by it) and classifications in the company's mask, a record with cargos
		/// below it being a group; the old file is kept as cargosV1.xml, DFCargo shows the cargos, and
		/// a second run says the company is already converted.
		/// </summary>
		[Fact]
		public void ConverteCargosQueDFCargoMostra()
		{
			string pasta = EmpresaComCargosV1(CargosV1);
			Conversor.Programa<global::ConverteCargos.MainForm>(global::ConverteCargos.MainForm.Main, janela =>
			{
				Assert.Equal(new[] { "A base 0001 foi convertida com sucesso!" }, Conversor.Converte(janela, "converterCargosMenuItem"));
				Assert.Equal(CargosV1, File.ReadAllText(Path.Combine(pasta, "cargosV1.xml")));
				Assert.Equal(new[] { "A base 0001 já está convertida!" }, Conversor.Converte(janela, "converterCargosMenuItem"));
				Assert.False(RadarInstance.TemEmpresaAberta);
			});

			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TreeView arvore = Apoio.Campo<CargoTreeView>(janela, "treeView");
				Assert.Equal(new[] { "01 Administrativo", "02 Produção" }, arvore.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal("02.01 Operador", arvore.Nodes[0].Nodes[1].Nodes[0].Text);
				Cargo[] cargos = Apoio.Registros<Cargo>(janela);
				Assert.Equal(new[] { "1", "AUX", "7", "8" }, cargos.OrderBy(c => c.Id).Select(c => c.CodigoUtilizado));
				Assert.Equal(TipoCargo.Grupo, cargos.Single(c => c.Id == 7).Tipo);
				Assert.Equal("411005", cargos.Single(c => c.Id == 2).CodigoCBO);
			});
		}

		/// <summary>
		/// Job: a failure shows the converter's message with the cause and leaves the old file in
		/// place, so the conversion can run again; cancelling the chooser does nothing; Sair closes.
		/// </summary>
		[Fact]
		public void FalhaMostraCausaCancelarNadaFazESairFecha()
		{
			string cargos = CargosV1.Replace("classificacao=\"2.1\"", "classificacao=\"2.123\"");
			string pasta = EmpresaComCargosV1(cargos);
			Conversor.Programa<global::ConverteCargos.MainForm>(global::ConverteCargos.MainForm.Main, janela =>
			{
				Exception falha = Assert.ThrowsAny<Exception>(() => Conversor.Converte(janela, "converterCargosMenuItem"));
				Assert.StartsWith("Não foi possível efetuar a conversão de Cargos.", falha.Message);
				Assert.Contains("A classificação não segue o padrão da máscara selecionada.", falha.Message);
				Assert.Equal(cargos, File.ReadAllText(Path.Combine(pasta, "cargos.xml")));
				Assert.False(File.Exists(Path.Combine(pasta, "cargosV1.xml")));
				RadarInstance.FechaEmpresa();

				Assert.Empty(Conversor.Converte(janela, "converterCargosMenuItem", true));
				Assert.False(File.Exists(Path.Combine(pasta, "cargosV1.xml")));

				Apoio.Campo<MenuItem>(janela, "sairMenuItem").PerformClick();
				Assert.True(janela.IsDisposed);
			});
		}
	}
}
