using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows.CNAB;
using Xunit;

namespace Tests.DFCNAB
{
	/// <summary>
	/// Job: OK on the layout opened, after its field 2 was removed, warns that the field of the
	/// stored copy no longer exists; each answer is one test.
	/// </summary>
	public class AvisoTests
	{
		private const string Aviso = "O campo \"2 - Nome da empresa - segmento Header de arquivo\", deixou de existir.";

		/// <summary>Opens the sample layout, removes field 2, changes field 1 and clicks OK with the answer given.</summary>
		private static List<string> RemoveEConfirma(Form janela, DialogResult resposta, System.Action<Form> salvar = null)
		{
			Apoio.AbreEmpresa(janela);
			Tela.Abre(janela, "Retorno Banco do Brasil");
			Tela.Seleciona(janela, 2);
			Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
			Tela.Seleciona(janela, 1);
			Button ok = Tela.Digita(janela, "Header de arquivo", "Banco");
			List<string> mensagens = Apoio.ComDialogos(ok.PerformClick, salvar, resposta);
			Apoio.Processa();
			return mensagens;
		}

		private static string[] Gravados(string nome)
		{
			return new CNABBiz(RadarInstance.EmpresaAtual).Le(nome).BuscaTodosCampos().Select(c => c.Id + " " + c.ConteudoCampoCNAB.Descricao).ToArray();
		}

		[Fact]
		public void SimSobrescreveOLeiauteGravado()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.StartsWith(Aviso, RemoveEConfirma(janela, DialogResult.Yes).Single());
				Assert.Equal(new[] { "1 Banco", "3 Número do documento", "4 Valor pago", "5 Data do pagamento" }, Gravados("Retorno Banco do Brasil"));
				// Saved again unchanged, the stored copy lacks nothing: no warning.
				Tela.Seleciona(janela, 3);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(janela, "okButton")));
			});
		}

		[Fact]
		public void NaoSalvaComOutroNome()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.StartsWith(Aviso, RemoveEConfirma(janela, DialogResult.No, dialogo => Tela.DigitaNome(dialogo, "Retorno reduzido")).Single());
				Assert.Equal(5, Gravados("Retorno Banco do Brasil").Length);
				Assert.Equal(new[] { "1 Banco", "3 Número do documento", "4 Valor pago", "5 Data do pagamento" }, Gravados("Retorno reduzido"));
				Assert.Equal("Leiaute: Retorno reduzido", Apoio.Campo<Label>(janela, "leiauteLabel").Text);
			});
		}

		[Fact]
		public void CancelarMantemOLeiauteGravado()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.StartsWith(Aviso, RemoveEConfirma(janela, DialogResult.Cancel).Single());
				Assert.Equal(new[] { "1 Código do banco", "2 Nome da empresa", "3 Número do documento", "4 Valor pago", "5 Data do pagamento" }, Gravados("Retorno Banco do Brasil"));
				Assert.Equal(4, Tela.Linhas(janela).Length);
			});
		}
	}
}
