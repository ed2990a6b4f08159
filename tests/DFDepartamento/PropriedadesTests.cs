using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFDepartamento
{
	public class PropriedadesTests
	{
		/// <summary>
		/// The access form: with automatic codes Novo Código cannot be typed; with own codes it can
		/// when changing a department (not when including), and the code typed is saved as the code in
		/// use and as the own code.
		/// </summary>
		[Fact]
		public void AcessoProprioPermiteNovoCodigo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TextBox novoCodigo = Apoio.Campo<TextBox>(janela, "novoCodigoTextBox");
				Tela.SelecionaNo(janela, "02");
				Assert.False(novoCodigo.Enabled);

				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "propriedadesMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<RadioButton>(Apoio.Campo<Control>(dialogo, "propriedadesFormasAcesso"), "semiautomaticoRadioButton").Checked = true;
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Apoio.Processa();
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.False(novoCodigo.Enabled);
				Tela.SelecionaNo(janela, "02");
				Assert.True(novoCodigo.Enabled);
				Apoio.Digita(novoCodigo, "PRD");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			DepartamentoBiz biz = new DepartamentoBiz(RadarInstance.AbreEmpresa("0001"));
			Assert.Equal(TipoFormaAcesso.Proprio, biz.LeFormasAcesso().GetFormasAcesso()[0]);
			Departamento producao = biz.ExisteClassificacao("02");
			Assert.Equal("PRD", producao.CodigoUtilizado);
			Assert.Equal("PRD", producao.CodigoProprio);
		}

		/// <summary>
		/// Propriedades: a wider mask and the official access are saved, shown when the dialog opens
		/// again, the classifications rewritten to the mask and the suggestion made with it; a mask
		/// that a classification does not fit is refused and not saved.
		/// </summary>
		[Fact]
		public void GravaMascaraEAcessoELeDeNovo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string mostrada = null;
				bool oficial = false;
				System.Collections.Generic.List<string> mensagens = null;
				foreach (string nova in new[] { "999.999", "99" })
				{
					mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "propriedadesMenuItem").PerformClick(), dialogo =>
					{
						Control formas = Apoio.Campo<Control>(dialogo, "propriedadesFormasAcesso");
						TextBox mascara = Apoio.Campo<TextBox>(formas, "mascaraTextBox");
						mostrada = mascara.Text;
						oficial = Apoio.Campo<RadioButton>(formas, "automaticoRadioButton").Checked;
						Apoio.Campo<RadioButton>(formas, "automaticoRadioButton").Checked = true;
						mascara.Text = nova;
						Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
						if (dialogo.Visible)
							dialogo.Close();
					});
					Apoio.Processa();
				}
				Assert.Equal("999.999", mostrada);
				Assert.True(oficial);
				Assert.Equal(new[] { "A classificação 001.001 não cabe na máscara 99." }, mensagens);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("003", Apoio.Campo<ClassificacaoTextBox>(janela, "classificacaoTextBox").Text);
			});
			DepartamentoBiz biz = new DepartamentoBiz(RadarInstance.AbreEmpresa("0001"));
			Assert.Equal("999.999", biz.LeFormasAcesso().MascaraClassificacao);
			Assert.Equal(TipoFormaAcesso.Oficial, biz.LeFormasAcesso().GetFormasAcesso()[0]);
			Assert.Equal(new[] { "001", "001.001", "002" }, biz.Busca().Select(d => d.Classificacao));
		}
	}
}
