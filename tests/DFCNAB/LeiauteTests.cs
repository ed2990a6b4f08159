using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFCNAB
{
	public class LeiauteTests
	{
		/// <summary>Job: opening the company starts an empty layout; Fechar Empresa empties the list of an opened one.</summary>
		[Fact]
		public void AbreEmpresaComLeiauteVazioEFecha()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Assert.Empty(Tela.Linhas(janela));
				Assert.Equal("Leiaute: (novo)", Apoio.Campo<Label>(janela, "leiauteLabel").Text);
				Tela.Abre(janela, "Retorno Banco do Brasil");
				Assert.Equal(5, Tela.Linhas(janela).Length);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Linhas(janela));
			});
		}

		/// <summary>
		/// Job: Novo clears the layout opened; fields typed are included with OK and numbered, a
		/// typed segment joins the layout, a field chosen is changed and another removed; Limpar
		/// empties the fields.
		/// </summary>
		[Fact]
		public void NovoLeiauteComCamposIncluidosAlteradosEExcluidos()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Abre(janela, "Retorno Banco do Brasil");
				Apoio.Campo<MenuItem>(janela, "arquivoNovoMenuItem").PerformClick();
				Assert.Empty(Tela.Linhas(janela));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Empty(Apoio.Clica(Tela.Digita(janela, "Header", "Código do banco")));
				Assert.Empty(Apoio.Clica(Tela.Digita(janela, "Detalhe", "Valor")));
				Assert.Empty(Apoio.Clica(Tela.Digita(janela, "header", "Agência")));
				Assert.Equal(new[] { "1 | Header | Código do banco", "2 | Detalhe | Valor", "3 | Header | Agência" }, Tela.Linhas(janela));

				Tela.Seleciona(janela, 2);
				Assert.Empty(Apoio.Clica(Tela.Digita(janela, "Detalhe", "Valor pago")));
				Tela.Seleciona(janela, 1);
				Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
				Assert.Equal(new[] { "2 | Detalhe | Valor pago", "3 | Header | Agência" }, Tela.Linhas(janela));

				Tela.Seleciona(janela, 3);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "conteudoTextBox").Text);
				Assert.Equal("", Apoio.Campo<ComboBox>(janela, "segmentoComboBox").Text);
			});
		}

		/// <summary>Job: Salvar... stores the new layout under the name typed, as a receiving layout, and it is there after a restart.</summary>
		[Fact]
		public void SalvaLeiauteEContinuaAposReiniciar()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Clica(Tela.Digita(janela, "Detalhe", "CPF"));
				Tela.Salva(janela, "Retorno Itaú");
				Assert.Equal("Leiaute: Retorno Itaú", Apoio.Campo<Label>(janela, "leiauteLabel").Text);
			});
			XElement gravado = XDocument.Load(Path.Combine(dados, "0001", "leiautesCNAB.xml")).Root.Elements().Last();
			Assert.Equal("Recebimento", (string)gravado.Attribute("tipo"));
			Tela.Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "Retorno Banco do Brasil", "Retorno Itaú" }, Tela.Abre(janela, "Retorno Itaú"));
				Assert.Equal(new[] { "1 | Detalhe | CPF" }, Tela.Linhas(janela));
			});
		}

		/// <summary>Job: Abrir... lists the stored layouts by name and loads the fields of the one chosen with their segments.</summary>
		[Fact]
		public void AbreLeiauteGravado()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "Retorno Banco do Brasil" }, Tela.Abre(janela, "Retorno Banco do Brasil"));
				Assert.Equal(new[] { "1 | Header de arquivo | Código do banco", "2 | Header de arquivo | Nome da empresa",
					"3 | Detalhe | Número do documento", "4 | Detalhe | Valor pago", "5 | Detalhe | Data do pagamento" }, Tela.Linhas(janela));
				Assert.Equal("Leiaute: Retorno Banco do Brasil", Apoio.Campo<Label>(janela, "leiauteLabel").Text);
			});
		}

		/// <summary>OK on a layout not yet named stores nothing; Salvar... refuses an empty name.</summary>
		[Fact]
		public void SemNomeNadaEGravado()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "0001", "leiautesCNAB.xml");
			string antes = File.ReadAllText(arquivo);
			Tela.Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Apoio.Clica(Tela.Digita(janela, "Detalhe", "CPF")));
				Assert.Equal(new[] { "Informe o nome do modelo." }, Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "arquivoSalvarMenuItem").PerformClick, dialogo =>
				{
					Tela.DigitaNome(dialogo, " ");
					dialogo.Close();
				}));
			});
			Assert.Equal(antes, File.ReadAllText(arquivo));
		}

		/// <summary>Job: the arguments the program is given reach its window.</summary>
		[Fact]
		public void ArgumentosChegamAJanela()
		{
			Apoio.NovosDados();
			Tela.Programa(janela => Assert.Equal(new[] { "-X1", "abc" }, ((global::DFCNAB.MainForm)janela).Argumentos), "-X1", "abc");
		}
	}
}
