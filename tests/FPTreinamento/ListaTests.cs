using System.Windows.Forms;
using Xunit;

namespace Tests.FPTreinamento
{
	public class ListaTests
	{
		/// <summary>
		/// Filtro: "Somente Obrigatórios" keeps the obligatory trainings; the code range, the T&amp;D
		/// item and a part of the description keep the one they all accept; Atualizar reads the
		/// list again keeping the filter.
		/// </summary>
		[Fact]
		public void FiltraTreinamentos()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				MenuItem filtro = Apoio.Campo<MenuItem>(janela, "filtrarMenuItem");
				Apoio.ComDialogos(filtro.PerformClick, dialogo =>
				{
					((CheckBox)dialogo.Controls.Find("trei_obrig", true)[0]).Checked = true;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new ushort[] { 1 }, Tela.Codigos(janela));

				Apoio.ComDialogos(filtro.PerformClick, dialogo =>
				{
					((CheckBox)dialogo.Controls.Find("trei_obrig", true)[0]).Checked = false;
					Control codigos = dialogo.Controls.Find("trei_cod", true)[0];
					codigos.Controls[0].Text = "2";
					codigos.Controls[2].Text = "9";
					dialogo.Controls.Find("trei_tab29", true)[0].Text = "3501";
					dialogo.Controls.Find("trei_desc", true)[0].Text = "ALTURA";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new ushort[] { 2 }, Tela.Codigos(janela));

				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new ushort[] { 2 }, Tela.Codigos(janela));
			});
		}
	}
}
