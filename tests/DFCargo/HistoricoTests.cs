using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFCargo
{
	public class HistoricoTests
	{
		/// <summary>
		/// Job g: the atividades box's history button opens the cargo's activity history, an entry
		/// included there becomes the current text and is saved with OK; ListaHistoricoCargoForm lists
		/// the cargo's stored versions, includes the current one and excludes one.
		/// </summary>
		[Fact]
		public void HistoricoDeAtividadesEListaDeHistoricos()
		{
			string dados = Apoio.NovosDados();
			string cargos = Path.Combine(dados, "0001", "cargos.xml");
			File.WriteAllText(cargos, File.ReadAllText(cargos).Replace("cbo=\"411010\" />", "cbo=\"411010\"><historicos>" +
				"<historico idHistorico=\"1\" inicio=\"2020-01-01T00:00:00\" codigo=\"3\" classificacao=\"01.02\" descricao=\"Assistente\" tipo=\"Cargo\" />" +
				"</historicos></cargo>"));
			HistoricoCargo[] listados = null, mantidos = null;
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => r is Cargo && ((Cargo)r).Id == 2);

				TextBox atividades = Apoio.Campo<TextBox>(janela, "atividadesTextBox");
				Apoio.ComDialogos(() => Apoio.Campo<Button>(atividades, "historicoButton").PerformClick(), dialogo =>
				{
					DateTimePicker data = Apoio.Campo<DateTimePicker>(dialogo, "dataPicker");
					data.Value = new DateTime(2024, 1, 1);
					data.Checked = true;
					Apoio.Campo<TextBox>(dialogo, "valorTextBox").Text = "Atende clientes.";
					Apoio.Campo<Button>(dialogo, "incluirButton").PerformClick();
					Apoio.Campo<Button>(dialogo, "salvarButton").PerformClick();
				});
				Assert.Equal("Atende clientes.", atividades.Text);
				Assert.True(atividades.ReadOnly);
				Assert.Empty(Apoio.ComDialogos(Apoio.Campo<Button>(janela, "okButton").PerformClick));

				Cargo assistente = new CargoBiz(RadarInstance.EmpresaAtual).Le(3);
				global::DFCargo.ListaHistoricoCargoForm lista = new global::DFCargo.ListaHistoricoCargoForm(ModoListaHistorico.Incluir | ModoListaHistorico.Excluir, assistente, null);
				Apoio.ComDialogos(() => lista.ShowDialog(janela), dialogo =>
				{
					listados = lista.Historicos;
					Apoio.Campo<Button>(dialogo, "incluirButton").PerformClick();
					DataGridView linhas = Apoio.Campo<DataGridView>(dialogo, "grid");
					linhas.CurrentCell = linhas.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
					Apoio.Campo<Button>(dialogo, "excluirButton").PerformClick();
					mantidos = lista.Historicos;
					((Button)dialogo.AcceptButton).PerformClick();
				});
			});
			Assert.Equal(new[] { "Assistente" }, listados.Select(h => h.Descricao));
			Assert.Equal(new[] { "Assistente administrativo" }, mantidos.Select(h => h.Descricao));
			using (CargoBiz biz = new CargoBiz(RadarInstance.AbreEmpresa("0001")))
			{
				Assert.Equal(new[] { "Atende telefone, arquiva documentos e digita correspondências.", "Atende clientes." },
					biz.LeHistoricoAtividadesCargo(2).Itens.Select(h => h.Valor));
				Assert.Equal("Atende clientes.", biz.Le(2).DescricaoAtividades);
			}
		}
	}
}
