using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFEvento
{
	public class DivergenciasTests
	{
		/// <summary>
		/// Divergências: the button of the main tab shows how an item differs from its system
		/// table item; Corrigir Todas as Divergências and OK save the item as the system's, its
		/// own description kept.
		/// </summary>
		[Fact]
		public void CorrigeTodasAsDivergencias()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Ajuda.Seleciona(janela, 2);
				Assert.Equal("Divergente", Ajuda.Linhas(janela).Single(l => l[0] == "2").Last());
				string[] geral = null;
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "divergenciasButton").PerformClick(), dialogo =>
				{
					geral = ((System.Collections.Generic.List<global::DFEvento.ItemGrid>)Apoio.Campo<WKGrid>(dialogo, "geralGrid").DataSource)
						.Where(i => i.Situacao == global::DFEvento.ItemGrid.TipoSituacao.Divergente).Select(i => i.InfoPadrao + "|" + i.InfoUnif).ToArray();
					Apoio.Campo<Button>(dialogo, "corrigirTodasDivergenciasButton").PerformClick();
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Contains("50,00|60,00", geral);
				Evento evento = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 2);
				Assert.Equal(50m, evento.ValorParaCalculo);
				Assert.True(evento.TemAcumulador(TipoAcumulador.IRRF));
				Assert.Empty(evento.GetVinculos());
				Assert.Equal("Horas extras", evento.Descricao);
				Assert.Equal("Igual", Ajuda.Linhas(janela).Single(l => l[0] == "2").Last());
			});
		}

		/// <summary>
		/// Divergências: the Divergente button of one row corrects it once; the row then shows its
		/// new state without the button, so a second click on it adds nothing.
		/// </summary>
		[Fact]
		public void CorrigeUmaDivergenciaUmaVez()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Ajuda.Seleciona(janela, 2);
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "divergenciasButton").PerformClick(), dialogo =>
				{
					Apoio.Campo<TabControl>(dialogo, "eventosTabControl").SelectedTab = Apoio.Campo<TabPage>(dialogo, "acumuladoresTabPage");
					Apoio.Processa();
					DataGridView grade = Apoio.Grade(dialogo, "acumuladoresGrid");
					DataGridViewCell botao = grade.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => c is DataGridViewButtonCell);
					int linha = botao.RowIndex, coluna = botao.ColumnIndex;
					Apoio.CliqueCelula(grade, linha, coluna);
					Apoio.CliqueCelula(grade, linha, coluna);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Evento evento = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 2);
				Assert.Single(evento.GetAcumuladores(), a => a.Tipo == TipoAcumulador.IRRF);
			});
		}
	}
}
