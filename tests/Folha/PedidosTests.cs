using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// The order files of RIOCARD > Pedidos, VB Serviços, Alelo and Sodexo on data/0001. FPCalcVT's 02/2026
	/// calculation holds Ana (line 1, 44 passes at 4,80; line 2 of SPTrans, item 1024, 40 at 5,00) and Carla (line 2, 40 at
	/// 5,00); the VB Serviços rule gives SPTrans of branch 1 the client code VB0451; Ana holds the meal voucher (R$ 32,50 a
	/// working day, from 01/2026).
	/// </summary>
	public class PedidosTests : IDisposable
	{
		private readonly string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		public PedidosTests()
		{
			ContextoDocumentosGoverno.ArquivoLocais = Path.Combine(pasta, "locais.xml");
		}

		public void Dispose()
		{
			Apoio.EsqueceJanelas();
		}

		private string[] Arquivo(string nome)
		{
			return File.ReadAllLines(Path.Combine(pasta, nome), Encoding.GetEncoding("ISO-8859-1"));
		}

		/// <summary>RIOCARD's or VB Serviços' window: OK refused before the calculation is typed, then the calculation, release date and folder.</summary>
		private void PedidoVT(Form dialogo, List<string> mensagens)
		{
			object painel = Apoio.Campo<object>(dialogo, "pedidosUserControl");
			mensagens.AddRange(Apoio.ClicaOk(dialogo));
			Apoio.Digita(Apoio.Campo<TextBox>(painel, "calculoValeTransporteTextBox"), "1");
			Apoio.Digita(Apoio.Campo<TextBox>(painel, "liberacaoDataTextBox"), "25/01/2026");
			Apoio.Digita(Apoio.Campo<TextBox>(painel, "caminhoTextBox"), pasta);
			mensagens.AddRange(Apoio.ClicaOk(dialogo));
		}

		/// <summary>Folha's RIOCARD > Pedidos: one record per employee of the calculation with his card's passes and value.</summary>
		[Fact]
		public void RiocardPedidosDoCalculo()
		{
			Apoio.NovosDados();
			List<string> mensagens = new List<string>();
			Tela.Folha(janela => mensagens.AddRange(Apoio.ComDialogos(() => Apoio.Chama(janela, "relatoriosValeRIOCPedidosCommand_CommandExecute", janela, EventArgs.Empty), f => PedidoVT(f, mensagens))));
			Assert.Contains("O cálculo de Vale-Transporte não foi selecionado", mensagens);
			Assert.Equal(new[] { "0;11222333000181;Empresa Exemplo Ltda;25012026;022026", "1;39053344705;Ana Souza;1;84;411.20", "1;;Carla Mendes;3;40;200.00", "9;2;611.20" },
				Arquivo("PEDIDO_RIOCARD_11222333000181_022026.txt"));
		}

		/// <summary>PRIDAREX's VB Serviços (101183): the rule's file holds the passes of its supplier's line only.</summary>
		[Fact]
		public void VBServicosPorRegra()
		{
			List<string> mensagens = new List<string>();
			mensagens.AddRange(global::Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101183", f => PedidoVT(f, mensagens)));
			Assert.Contains("O cálculo de Vale-Transporte não foi selecionado", mensagens);
			Assert.Equal(new[] { "0;11222333000181;Empresa Exemplo Ltda;VB0451;SPTrans;25012026;022026", "1;39053344705;Ana Souza;1;1024;Vila Nova - Centro;40;5.00;200.00",
				"1;;Carla Mendes;3;1024;Vila Nova - Centro;40;5.00;200.00", "9;2;400.00" }, Arquivo("PEDIDO_VB_SPTrans_VB0451_022026.txt"));
		}

		/// <summary>The meal voucher order's window: OK refused without the branch, then branch, month, delivery date and folder.</summary>
		private void PedidoAlimentacao(Form dialogo, List<string> mensagens, string competencia)
		{
			mensagens.AddRange(Apoio.ClicaOk(dialogo));
			Apoio.Digita(dialogo, "filialTextBox", "1");
			Apoio.Digita(dialogo, "competenciaTextBox", competencia);
			Apoio.Digita(dialogo, "entregaDataTextBox", "05/03/2026");
			Apoio.Digita(dialogo, "caminhoTextBox", pasta);
			mensagens.AddRange(Apoio.ClicaOk(dialogo));
		}

		/// <summary>PRIDAREX's Alelo (101199): Ana's meal voucher of 03/2026, 22 working days at 32,50.</summary>
		[Fact]
		public void AleloPedidoDoMes()
		{
			List<string> mensagens = new List<string>();
			mensagens.AddRange(global::Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101199", f => PedidoAlimentacao(f, mensagens, "03/2026")));
			Assert.Contains("A filial não foi informada.", mensagens);
			Assert.Equal(new[] { "0;11222333000181;Empresa Exemplo Ltda;1;032026;05032026", "1;39053344705;Ana Souza;1;20111990;VR;Refeição diária;22;32.50;715.00", "9;1;715.00" },
				Arquivo("PEDIDO_ALELO_11222333000181_032026.txt"));
		}

		/// <summary>
		/// Folha's Sodexo: a month before Ana's voucher is refused; the order of 03/2026; the branch and folder come back; in
		/// 04/2026 Carla (dismissed 15/03/2026, her voucher from 04/2026 with no end) is left out of the file and its trailer.
		/// </summary>
		[Fact]
		public void SodexoPedidoDoMes()
		{
			Apoio.NovosDados();
			List<string> mensagens = new List<string>();
			Tela.Folha(janela =>
			{
				Action sodexo = () => Apoio.Chama(janela, "relatoriosSodexoCommand_CommandExecute", janela, EventArgs.Empty);
				mensagens.AddRange(Apoio.ComDialogos(sodexo, f =>
				{
					PedidoAlimentacao(f, mensagens, "12/2025");
					Apoio.Digita(f, "competenciaTextBox", "03/2026");
					mensagens.AddRange(Apoio.ClicaOk(f));
				}));
				Apoio.ComDialogos(sodexo, f =>
				{
					Assert.Equal(new[] { "1", pasta }, new[] { Apoio.Campo<TextBox>(f, "filialTextBox").Text, Apoio.Campo<TextBox>(f, "caminhoTextBox").Text });
					Apoio.Digita(f, "competenciaTextBox", "04/2026");
					Apoio.Digita(f, "entregaDataTextBox", "05/04/2026");
					mensagens.AddRange(Apoio.ClicaOk(f));
				});
			});
			Assert.Contains("Nenhum empregado selecionado da filial 1 tem vale-refeição ou vale-alimentação em 12/2025.", mensagens);
			Assert.Equal(new[] { "1;39053344705;Ana Souza;1;20111990;VR;Refeição diária;22;32.50;715.00", "9;1;715.00" }, Arquivo("PEDIDO_SODEXO_11222333000181_032026.txt").Skip(1));
			Assert.Equal(new[] { "1;39053344705;Ana Souza;1;20111990;VR;Refeição diária;22;32.50;715.00", "9;1;715.00" }, Arquivo("PEDIDO_SODEXO_11222333000181_042026.txt").Skip(1));
		}
	}
}
