using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFCentCusto
{
	public class ArquivoTests
	{
		/// <summary>
		/// Importar and Exportar: the centres exported to a file are read back into a company that
		/// has none, with the same codes, kinds, characteristics and classifications.
		/// </summary>
		[Fact]
		public void ExportaEImportaCentrosDeCusto()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "centros.txt");
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "exportacaoMenuItem", arquivo, "exportarButton");
				Assert.Equal("3;Analítico;;01.02;Financeiro", string.Join(";", File.ReadAllLines(arquivo)[3].Split(';').Take(5)));

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				File.Delete(Path.Combine(dados, "0001", "centrosCusto.xml"));
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Apoio.Registros<CentroCusto>(janela));
				Assert.Contains("6 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importacaoMenuItem", arquivo, "importarButton"));
				Assert.Equal(6, Apoio.Registros<CentroCusto>(janela).Length);
			});
			CentroCusto[] centros = new CentroCustoBiz(RadarInstance.AbreEmpresa("0001")).Busca();
			Assert.Equal(new[] { "01", "01.01", "01.02", "02", "02.01", "02.02" }, centros.Select(c => c.Classificacao));
			Assert.Equal(new ushort[] { 1, 2, 3, 4, 5, 6 }, centros.Select(c => c.Codigo));
			Assert.Equal(new[] { TipoConta.Sintetico, TipoConta.Analitico, TipoConta.Analitico, TipoConta.Sintetico, TipoConta.Analitico, TipoConta.Analitico },
				centros.Select(c => c.TipoCentroCusto).ToArray());
		}

		/// <summary>
		/// The import's own conversions: letters and words for the kind, the characteristic and the
		/// inscription type; a line whose upper level is missing is refused with its line number.
		/// </summary>
		[Fact]
		public void ImportaConverteTextosERecusaSemNivelSuperior()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "novos.txt");
			File.WriteAllLines(arquivo, new[] { "1 - Código;2 - Tipo;3 - Característica;4 - Classificação;5 - Nome;7 - Tipo inscrição;8 - Inscrição",
				"10;t;;03;Obras;;", "11;Analítico;obra;03.01;Obra Centro; CEI ;123456789012", "12;A;g;09.01;Perdido;;" });
			string resultado = null;
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				resultado = Apoio.ImportaExporta(janela, "importacaoMenuItem", arquivo, "importarButton");
			});
			Assert.Contains("2 registro(s) importado(s), 1 com erro.", resultado);
			Assert.Contains("Linha 4: Esta classificação não possui um nível superior válido.", resultado);
			CentroCustoBiz biz = new CentroCustoBiz(RadarInstance.AbreEmpresa("0001"));
			CentroCusto obra = biz.ExisteClassificacao("03.01");
			Assert.Equal(TipoConta.Sintetico, biz.ExisteClassificacao("03").TipoCentroCusto);
			Assert.Equal(TipoConta.Analitico, obra.TipoCentroCusto);
			Assert.Equal(TipoTerceiro.Obra, obra.Caracteristica);
			Assert.Equal(TipoInscricao.CEI, obra.TipoInscricao);
		}
	}
}
