/*
 * Drives the DFResp window through Apoio to save a new responsável whose identification is a CNPJ,
 * with no contact CPF typed. It then reads responsaveis.xml straight from the data folder rather
 * than through the program.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFResp
{
	public class ContatoTests
	{
		/// <summary>A responsável saved with the contact's CPF left empty stores no CPF, not the mask's zeros.</summary>
		[Fact]
		public void CPFContatoVazioGravaVazio()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "nomeTextBox", "Pedro Souza");
				Apoio.Campo<TipoInscricaoComboBox>(janela, "tipoInscricaoComboBox").TipoInscricaoSelecionada = TipoInscricao.CNPJ;
				Assert.Empty(Apoio.Digita(janela, "inscricaoMascaraTextBox", "11222333000181"));
				Apoio.Digita(janela, "emailTextBox", "pedro@exemplo.com.br");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			XElement pedro = XDocument.Load(Path.Combine(dados, "0001", "responsaveis.xml")).Root.Elements().Single(r => (string)r.Attribute("nome") == "Pedro Souza");
			// The cast gives null when the cpfContato attribute is missing, and the ?? turns that
			// into "". So an absent attribute and an empty one both pass.
			Assert.Equal("", (string)pedro.Attribute("cpfContato") ?? "");
		}
	}
}
