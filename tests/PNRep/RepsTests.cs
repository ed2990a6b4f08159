using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using ELDETEC.Radar.Ponto.Windows;
using Xunit;

namespace Tests.PNRep
{
	public class RepsTests
	{
		/// <summary>Job: the standard commands of the window; the REPs saved are read back after a restart.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			ComandosCadastro.Verifica(global::PNRep.EntryPoint.Main, "reps.xml", 2, janela =>
			{
				Apoio.Digita(janela, "filialTextBox", "1");
				Apoio.Digita(janela, "numeroRepTextBox", "00004000070009999");
			});
		}

		/// <summary>
		/// Job: a REP needs a 17-digit number and an IPv4 collecting server (or none); the one saved,
		/// with its filial and integration, is offered by the REP picker of Ponto's properties.
		/// </summary>
		[Fact]
		public void GravaORepOferecidoNaColeta()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::PNRep.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Refeitório");
				Apoio.Digita(janela, "filialTextBox", "2");
				Apoio.Digita(janela, "numeroRepTextBox", "0000400007000123");
				Apoio.Campo<ComboBox>(janela, "tipoIntegracaoComboBox").SelectedItem = TipoIntegracaoRep.DimepCRP03E;
				Apoio.Digita(janela, "ipServidorTextBox", "192.168.0.300");
				Assert.Equal(new[] { "Campo \"Número do REP\" deve ter 17 dígitos." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "numeroRepTextBox", "00004000070001239");
				Assert.Equal(new[] { "Campo \"IP do servidor\" deve ser um endereço IPv4." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "ipServidorTextBox", "192.168.0.30");
				Assert.Empty(Apoio.ClicaOk(janela));

				Rep rep = ((IEnumerable)Apoio.Chama(new RepTextBoxSelecaoMultipla(), "BuscaRegistros")).Cast<Rep>().Single(r => r.Codigo == 3);
				Assert.Equal(new object[] { "Refeitório", (ushort)2, "00004000070001239", TipoIntegracaoRep.DimepCRP03E, "192.168.0.30" },
					new object[] { rep.Descricao, rep.IdFilial, rep.NumeroRep, rep.TipoIntegracao, rep.IpServidor });
			});
		}
	}
}
