using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using Xunit;

namespace Tests.DFCargo
{
	public class PropriedadesTests
	{
		/// <summary>
		/// Job f: Arquivo > Propriedades saves a classification mask that every stored classification
		/// fits (widening them), shows it when reopened and the classification box takes it; a mask
		/// that one does not fit is refused with a warning, not saved, and the dialog stays open.
		/// </summary>
		[Fact]
		public void GravaMascaraQueComportaAsClassificacoes()
		{
			Apoio.NovosDados();
			List<string> mensagens = null;
			string mostrada = null;
			List<bool> abertos = new List<bool>();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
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
						abertos.Add(Apoio.Mostrada(dialogo));
						if (Apoio.Mostrada(dialogo))
							Apoio.Campo<Button>(dialogo, "cancelarButton").PerformClick();
					});
				}
				Assert.Equal("999.999", mostrada);
				Assert.Equal(new[] { false, true }, abertos);
				Assert.Equal(new[] { "Existem cargos com classificação maior que a máscara selecionada." }, mensagens);
				Assert.Equal("999.999", Apoio.Campo<WK.Windows.Forms.ClassificacaoTextBox>(janela, "classificacaoTextBox").Mascara);
			});
			using (CargoBiz biz = new CargoBiz(RadarInstance.AbreEmpresa("0001")))
			{
				Assert.Equal("999.999", biz.LeFormasAcesso().MascaraClassificacao);
				Assert.Equal(new[] { "001", "001.001", "001.002", "002", "002.001" }, biz.Busca().Select(c => c.Classificacao).OrderBy(c => c));
			}
		}
	}
}
