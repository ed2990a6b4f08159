/*
 * Three invalid saves in a row, each refused by OK with its message. The record count and item
 * 50's code then show nothing was written.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvento
{
	public class ValidacaoTests
	{
		/// <summary>
		/// OK refuses an item without description or type, and a code that another item has;
		/// nothing is saved.
		/// </summary>
		[Fact]
		public void RecusaRubricaInvalida()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				ComboBox tipo = Apoio.Campo<ComboBox>(janela, "tipoEventoComboBox");
				tipo.SelectedItem = TipoEvento.Provento;
				// The type is set but the description is empty, so OK lists the missing
				// description.
				Assert.Contains("A descrição deve ser informada.", Apoio.ClicaOk(janela));

				Apoio.Digita(janela, "descricaoTextBox", "Prêmio");
				// Nenhum counts as no type.
				tipo.SelectedItem = TipoEvento.Nenhum;
				Assert.Contains("O tipo da rubrica deve ser informado.", Apoio.ClicaOk(janela));

				// Item 50 is chosen and given code 1, which item 1 already has.
				Ajuda.Seleciona(janela, 50);
				Apoio.Digita(janela, "novoCodigoTextBox", "1");
				Assert.Contains("Já existe uma rubrica com o código 1.", Apoio.ClicaOk(janela));
				Assert.Equal(13, Apoio.Registros<Evento>(janela).Length);
				// Item 50 still holds its code after the refused change.
				Assert.Equal(50, Apoio.Registros<Evento>(janela).Single(e => e.Descricao == "Vale transporte").Codigo);
			});
		}
	}
}
