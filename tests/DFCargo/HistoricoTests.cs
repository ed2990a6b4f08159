/*
 * Opens the activity history of sample cargo 2 from the atividades box and includes a dated entry
 * there. The test then checks that the text box takes the new entry and locks, and that OK stores
 * it. The stored result is read back through CargoBiz after the program ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFCargo
{
	public class HistoricoTests
	{
		/// <summary>
		/// Job g: the atividades box's history button opens the cargo's activity history, an entry
		/// included there becomes the current text and is saved with OK.
		/// </summary>
		[Fact]
		public void HistoricoDeAtividades()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => r is Cargo && ((Cargo)r).Id == 2);

				TextBox atividades = Apoio.Campo<TextBox>(janela, "atividadesTextBox");
				Apoio.ComDialogos(() => Apoio.Campo<Button>(atividades, "historicoButton").PerformClick(), dialogo =>
				{
					DateTimePicker data = Apoio.Campo<DateTimePicker>(dialogo, "dataPicker");
					data.Value = new DateTime(2024, 1, 1);
					// The picker is given a value and marked checked before the entry is included.
					data.Checked = true;
					Apoio.Campo<TextBox>(dialogo, "valorTextBox").Text = "Atende clientes.";
					Apoio.Campo<Button>(dialogo, "incluirButton").PerformClick();
					Apoio.Campo<Button>(dialogo, "salvarButton").PerformClick();
				});
				Assert.Equal("Atende clientes.", atividades.Text);
				// Once the text comes from the history, the box no longer takes typing.
				Assert.True(atividades.ReadOnly);
				// An empty list means OK raised no message dialog.
				Assert.Empty(Apoio.ComDialogos(Apoio.Campo<Button>(janela, "okButton").PerformClick));
			});
			using (CargoBiz biz = new CargoBiz(RadarInstance.AbreEmpresa("0001")))
			{
				// The sample's entry stays first and the one included is appended after it.
				Assert.Equal(new[] { "Atende telefone, arquiva documentos e digita correspondências.", "Atende clientes." },
					biz.LeHistoricoAtividadesCargo(2).Itens.Select(h => h.Valor));
				Assert.Equal("Atende clientes.", biz.Le(2).DescricaoAtividades);
			}
		}
	}
}
