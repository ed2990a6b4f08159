/*
 * Runs Sincronizar Tabela on the sample company and accepts every proposed action. It then checks
 * the list of actions shown and the items stored afterward.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvento
{
	public class SincronizacaoTests
	{
		/// <summary>
		/// Sincronizar Tabela: the dialog lists the system items the company lacks or that differ;
		/// OK applies them and the list shows the items reloaded.
		/// </summary>
		[Fact]
		public void SincronizaComTabelaDoSistema()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				string[] acoes = null;
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoSincronizarTabelaMenuItem").PerformClick(), dialogo =>
				{
					Assert.Contains("Folha", dialogo.Text);
					// The actions are read as text inside the dialog. Equal on arrays checks both
					// their count and their order.
					acoes = Apoio.Campo<CheckedListBox>(dialogo, "acoesListBox").Items.Cast<object>().Select(a => a.ToString()).ToArray();
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "Atualizar a rubrica 2 - Horas extras pela rubrica do sistema 2", "Incluir a rubrica 4 - Adicional por tempo de serviço" }, acoes);
				Evento incluido = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 4);
				// The included item 4 takes system id 4 and additional ids {1}.
				Assert.Equal(4, incluido.IdPadrao);
				Assert.Equal(new ushort[] { 1 }, incluido.IdsAdicionais);
				// Item 2 now holds 50, the system value that DivergenciasTests shows against the
				// company's 60.
				Assert.Equal(50m, Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 2).ValorParaCalculo);
				Assert.Contains(Ajuda.Linhas(janela), l => l[0] == "4" && l.Contains("Adicional por tempo de serviço"));
			});
		}
	}
}
