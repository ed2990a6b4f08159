using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Reports of Vales-Transporte, Terceiros, Rescisões and RIOCARD: figures of data/0001.
	/// </summary>
	public class RelatoriosDiversosTests
	{
		private static string[] Linhas(IGeradorWKRel documento, string nome)
		{
			return File.ReadAllLines(documento.GeraRelatorio(RadarInstance.AbreEmpresa("0001"), nome, null));
		}

		/// <summary>Vales-Transporte > Mapas de Compra Sintéticos: the passes of 03/2026 summed per line (44 of line 1, 64 of line 2).</summary>
		[Fact]
		public void MapaSinteticoSomaPorLinha()
		{
			Apoio.NovosDados();
			RelatorioValeTransporteFiltro filtro = new RelatorioValeTransporteFiltro
			{
				InicioPeriodo = new DateTime(2026, 3, 1), TerminoPeriodo = new DateTime(2026, 3, 31), IdsFuncionarios = new uint[] { 1, 2, 3, 4 }
			};
			string[] linhas = Linhas(new DocumentoValeTransporteMapaCompraSintetico(filtro), "Mapa");
			Assert.Equal("1\tCentro - Distrito Industrial\t44\t4,80\t211,20", linhas[3]);
			Assert.Equal("2\tVila Nova - Centro\t64\t5,00\t320,00", linhas[4]);
			Assert.Equal("Total\t\t108\t\t531,20", linhas[5]);
		}

		/// <summary>Terceiros > Pagamentos: each payment with its INSS and net amount, and the totals.</summary>
		[Fact]
		public void PagamentosTerceirosTotais()
		{
			Apoio.NovosDados();
			DocumentoPagamentoTerceiros documento = new DocumentoPagamentoTerceiros();
			documento.Inicializa(RadarInstance.AbreEmpresa("0001"), new FiltroRelPagamentoTerceiro());
			Assert.Contains(Linhas(documento, "Pagamentos"), l => l.StartsWith("Total\t\t2 pagamento(s)\t\t\t12.000,00\t1.870,00"));
		}

		/// <summary>Rescisões > Aviso Prévio > Informativos: Bruno's indemnified notice of 45 days.</summary>
		[Fact]
		public void AvisoPrevioInformativo()
		{
			Apoio.NovosDados();
			string[] linhas = Linhas(new DocumentoAvisoPrevioInformativo(), "Aviso");
			Assert.Contains(linhas, l => l.StartsWith("2\tBruno Lima\t") && l.Contains("\tIndenizado\t") && l.Contains("\t45\t"));
		}

		/// <summary>A termination filter by payment date keeps none of the sample's terminations (they have no payment date); by dismissal, both.</summary>
		[Fact]
		public void RescisaoFiltroPorDataDePagamento()
		{
			Apoio.NovosDados();
			using (ELDETEC.Radar.Folha.Biz.RescisaoBiz biz = new ELDETEC.Radar.Folha.Biz.RescisaoBiz(RadarInstance.AbreEmpresa("0001")))
			{
				RescisaoFiltro filtro = new RescisaoFiltro { DataInicial = new DateTime(2026, 1, 1), DataFinal = new DateTime(2026, 12, 31) };
				Assert.Equal(2, biz.Busca(filtro).Length);
				filtro.TipoPeriodo = RescisaoFiltro.TipoPeriodoRescisao.Pagamento;
				Assert.Empty(biz.Busca(filtro));
			}
		}

		/// <summary>RIOCARD > Usuários: the folder is kept in the user's setting file, per company.</summary>
		[Fact]
		public void LocalDoValidadorGuardadoPorEmpresa()
		{
			ContextoDocumentosGoverno.ArquivoLocais = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "locais.xml");
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			Assert.Equal(string.Empty, ContextoDocumentosGoverno.BuscaLocalValidadorRegistry(empresa, "VT"));
			ContextoDocumentosGoverno.GravaLocalValidadorRegistry(empresa, "/tmp/vt", "VT");
			Assert.Equal("/tmp/vt", ContextoDocumentosGoverno.BuscaLocalValidadorRegistry(empresa, "VT"));
		}
	}
}
