using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using Tests.ConverteCargos;

namespace Tests.ConverteCmpINSS
{
	public class ConversaoTests
	{
		/// <summary>
		/// Job: without cmpINSS.xml nothing happens; with it, a consumption value lower than the one
		/// before gets the GPS amounts of the earlier consumptions added back (100, 90, 80 with GPS 15
		/// and 20 give 100, 105, 115); only the changed record is written, keeping its attributes.
		/// </summary>
		[Fact]
		public void ConverteValoresQueCaem()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "0001", "cmpINSS.xml");
			// The sample company's compensations (FPCmpINSS) are in the layout of 5.6 already.
			File.Delete(arquivo);
			Conversor.Programa<global::ConverteCmpINSS.MainForm>(global::ConverteCmpINSS.MainForm.Main, janela =>
			{
				Assert.Empty(Conversor.Converte(janela, "converterCmpINSSMenuItem"));
				Assert.False(File.Exists(arquivo));

				File.WriteAllText(arquivo, "<cmpINSSs>"
					+ "<cmpINSS id=\"1\" idFilial=\"1\" competenciaOrigem=\"01/2020\" tipoOrigem=\"RetencaoNF\" valorOriginal=\"100\" observacao=\"NF 123\"><consumos>"
					+ "<consumo competencia=\"02/2020\" valorAtualizado=\"100\"><gpssConsumo><gpsConsumo gps=\"02/2020-000001\" valor=\"15\" /></gpssConsumo></consumo>"
					+ "<consumo competencia=\"03/2020\" valorAtualizado=\"90\"><gpssConsumo><gpsConsumo gps=\"03/2020-000001\" valor=\"20\" /></gpssConsumo></consumo>"
					+ "<consumo competencia=\"04/2020\" valorAtualizado=\"80\" valorUsuario=\"5\" />"
					+ "</consumos></cmpINSS>"
					// Unchanged: were it written, its consumption without GPS or user value would be dropped.
					+ "<cmpINSS id=\"2\" idFilial=\"1\" competenciaOrigem=\"01/2020\" tipoOrigem=\"SalarioFamilia\" valorOriginal=\"50\"><consumos>"
					+ "<consumo competencia=\"02/2020\" valorAtualizado=\"50\" />"
					+ "</consumos></cmpINSS></cmpINSSs>");

				Assert.Equal(new[] { "A base 0001 foi convertida com sucesso!" }, Conversor.Converte(janela, "converterCmpINSSMenuItem"));
				XElement[] registros = XDocument.Load(arquivo).Root.Elements("cmpINSS").ToArray();
				Assert.Equal(new[] { "100", "105", "115" }, registros[0].Descendants("consumo").Select(c => (string)c.Attribute("valorAtualizado")));
				Assert.Equal("NF 123", (string)registros[0].Attribute("observacao"));
				Assert.Single(registros[1].Descendants("consumo"));
			});
		}
	}
}
