using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using Xunit;

namespace Tests.DFCentCusto
{
	public class PropriedadesTests
	{
		/// <summary>
		/// Propriedades: a wider mask is saved, the classifications are rewritten to it, and it shows
		/// when the dialog opens again and in the classification box; a mask that a classification
		/// does not fit is refused with a warning and not saved.
		/// </summary>
		[Fact]
		public void GravaMascaraELeDeNovo()
		{
			Apoio.NovosDados();
			List<string> mensagens = null;
			string mostrada = null;
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				foreach (string nova in new[] { "999.999", "99" })
				{
					mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "propriedadesMenuItem").PerformClick(), dialogo =>
					{
						TextBox mascara = Apoio.Campo<TextBox>(Apoio.Campo<Control>(dialogo, "propriedadesFormasAcesso"), "mascaraTextBox");
						mostrada = mascara.Text;
						mascara.Text = nova;
						Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
						if (dialogo.Visible)
							dialogo.Close();
					});
				}
				Assert.Equal("999.999", mostrada);
				Assert.Equal(new[] { "Existem centros de custo com classificação maior que a máscara selecionada." }, mensagens);
				Assert.Equal("999.999", Apoio.Campo<WK.Windows.Forms.ClassificacaoTextBox>(janela, "classificacaoTextBox").Mascara);
			});
			CentroCustoBiz biz = new CentroCustoBiz(RadarInstance.AbreEmpresa("0001"));
			Assert.Equal("999.999", biz.LeFormasAcesso().MascaraClassificacao);
			Assert.Equal(new[] { "001", "001.001", "001.002", "002", "002.001", "002.002" }, biz.Busca().Select(c => c.Classificacao));
		}
	}
}
