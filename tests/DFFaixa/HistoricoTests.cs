using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;
using Xunit;

namespace Tests.DFFaixa
{
	public class HistoricoTests
	{
		private static bool Faixa2(object registro)
		{
			return ((FaixaSalarial)registro).Codigo == 2;
		}

		private static bool Historico(object registro, string competencia)
		{
			return ((FaixaSalarial.HistoricoFaixa)registro).Competencia.ToString() == competencia;
		}

		/// <summary>
		/// Job: on a range of history, Alterar changes the history chosen, Remover takes one out
		/// and Adicionar puts a new one in (its competência typed in the box); OK saves them for good.
		/// </summary>
		[Fact]
		public void AdicionaAlteraERemoveHistoricos()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", Faixa2);
				Apoio.Seleciona(janela, "historicosGrid", h => Historico(h, "01/2024"));
				Assert.Equal("1.950,00", Apoio.Campo<TextBox>(janela, "valorTextBox").Text);
				Apoio.Digita(janela, "valorTextBox", "2000,5");
				Assert.Empty(Apoio.Clica(janela, "alterarButton"));

				Apoio.Seleciona(janela, "historicosGrid", h => Historico(h, "06/2024"));
				Assert.Empty(Apoio.Clica(janela, "removerButton"));

				Apoio.Tecla(Apoio.Campo<TextBox>(janela, "compHistTextBox"), "072025");
				Apoio.Digita(janela, "descricaoTextBox", "Auxiliar II");
				Apoio.Digita(janela, "valorTextBox", "2200");
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Assert.Equal(3, Apoio.Campo<WK.Windows.Forms.WKGrid>(janela, "historicosGrid").RowCount);
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				FaixaSalarial faixa = Apoio.Registros<FaixaSalarial>(janela).Single(f => f.Codigo == 2);
				Assert.Equal(new[] { "01/2023 Auxiliar I 1800.00", "01/2024 Auxiliar I 2000.50", "07/2025 Auxiliar II 2200.00" },
					faixa.Historicos.Select(h => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2:0.00}", h.Competencia, h.Descricao, h.Valor)));
			});
		}

		/// <summary>
		/// The rules of the histories: a competência and a value are required, a competência
		/// is entered once, and nothing is entered or removed up to the lock month of the general
		/// properties, nor a range with such a history deleted.
		/// </summary>
		[Fact]
		public void RegrasDosHistoricos()
		{
			string dados = Apoio.NovosDados();
			File.WriteAllText(Path.Combine(dados, "0001", "periodoMovimentacao.xml"),
				"<periodosMovimentacao><periodoMovimentacao empresa=\"0001\" bloquearAte=\"12/2023\" /></periodosMovimentacao>");
			string bloqueio = " competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023).";
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", Faixa2);
				string[][] casos =
				{
					new[] { "", "100", "A competência de historico deve ser informada." },
					new[] { "022025", "0", "O valor do histórico deve ser informado." },
					new[] { "112023", "100", "Não é permitido incluir" + bloqueio },
					new[] { "012024", "100", "Histórico para a competência 01/2024 já foi informado." },
				};
				foreach (string[] caso in casos)
				{
					Apoio.Digita(janela, "compHistTextBox", caso[0]);
					Apoio.Digita(janela, "valorTextBox", caso[1]);
					Assert.Equal(new[] { caso[2] }, Apoio.Clica(janela, "adicionarButton"));
				}

				Apoio.Seleciona(janela, "historicosGrid", h => Historico(h, "01/2023"));
				Assert.Equal(new[] { "Não é permitido remover" + bloqueio }, Apoio.Clica(janela, "removerButton"));
				Assert.Equal(3, Apoio.Campo<WK.Windows.Forms.WKGrid>(janela, "historicosGrid").RowCount);

				Assert.Equal(new[] { "Não é permitido excluir faixas salariais com" + bloqueio },
					Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.Contains(Apoio.Registros<FaixaSalarial>(janela), f => f.Codigo == 2);
			});
		}
	}
}
