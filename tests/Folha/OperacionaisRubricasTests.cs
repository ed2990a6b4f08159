using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Relatórios > Operacionais (second half) and Agrupamentos: the jobs the other classes leave out.</summary>
	public class OperacionaisRubricasTests
	{
		/// <summary>
		/// Gerar Um of a per-employee group (Admissão: the CTPS notes): Gerar Agrupamento makes one entry per employee,
		/// and Visualizar of Carla's entry writes her notes alone.
		/// </summary>
		[Fact]
		public void GerarUmDoAgrupamentoPorEmpregado()
		{
			string dados = Apoio.NovosDados();
			string pasta = Directory.CreateDirectory(Path.Combine(dados, "Leiautes", "RAC")).FullName;
			File.WriteAllText(Path.Combine(pasta, "Anotacoes.txt"), "[Codigo] [Nome] [Tipo]");
			string documento = Path.Combine(dados, "0001", "Documentos", "Anotacoes.txt");
			Tela.Folha(janela =>
			{
				using (Form tela = new global::Folha.Relatorios.GeracaoAgrupamentoRelatoriosForm())
				{
					tela.Show();
					Apoio.Processa();
					Apoio.Seleciona(tela, "agrupamentosGrid", r => ((AgrupamentoRelatorios)r).Codigo == 2);
					Apoio.ComDialogos(() => Apoio.Campo<Button>(tela, "gerarAgrupamentoButton").PerformClick(), dialogo =>
					{
						Apoio.Campo<SelecaoFuncionariosControl>(dialogo, "selecaoFuncionariosControl").Selecionados = new uint[] { 1, 3 };
						((Button)dialogo.AcceptButton).PerformClick();
					});
					RelatorioAgrupamentoBase[] gerados = (RelatorioAgrupamentoBase[])Apoio.Campo<WK.Windows.Forms.WKGrid>(tela, "relatoriosGeradosGrid").DataSource;
					Assert.Equal(new uint[] { 1, 3 }, gerados.Select(g => ((RelatorioAgrupamentoGeracaoIndividual<AnotacaoCTPSFiltro>)g).GetFuncionario()).ToArray());

					Apoio.Seleciona(tela, "relatoriosGeradosGrid", r => ((RelatorioAgrupamentoGeracaoIndividual<AnotacaoCTPSFiltro>)r).GetFuncionario() == 3);
					Apoio.ComDialogos(() => Apoio.Campo<Button>(tela, "visualizarUmButton").PerformClick(), dialogo => dialogo.Close());
					Assert.Equal("3 Carla Mendes Férias", File.ReadAllText(documento));
				}
			});
		}
	}
}
