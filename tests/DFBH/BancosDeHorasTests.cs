using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFBH
{
	public class BancosDeHorasTests
	{
		/// <summary>Job a: the standard commands of the window; the banks saved are read back after a restart.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			ComandosCadastro.Verifica(global::DFBH.EntryPoint.Main, "bancosDeHoras.xml", 2, janela => Apoio.Digita(janela, "limitePeriodoTextBox", "6"));
		}

		/// <summary>
		/// Job b: a bank with its period type and limit shows in the columns of DalleLia's bank clause,
		/// and BancoDeHorasTextBox offers it.
		/// </summary>
		[Fact]
		public void BancoGravadoEOferecidoNaClausula()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFBH.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Banco trimestral");
				Apoio.Campo<ComboBox>(janela, "tipoPeriodoComboBox").SelectedItem = TipoPeriodoBancoDeHoras.Semanas;
				Apoio.Digita(janela, "limitePeriodoTextBox", "12");
				Assert.Empty(Apoio.ClicaOk(janela));

				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "Código", "Descrição", "Período", "Limite" }, grade.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
				Assert.Equal(new[] { "3", "Banco trimestral", "Semanas", "12" }, grade.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

				Label descricao = new Label();
				BancoDeHorasTextBox clausula = new BancoDeHorasTextBox { DescricaoLabel = descricao, Text = "3" };
				Assert.Equal("Banco trimestral", descricao.Text);
			});
		}

		/// <summary>OK refuses a period limit that is no number from 1 to 65535; nothing is saved.</summary>
		[Fact]
		public void LimiteDoPeriodoRecusado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFBH.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Banco");
				foreach (string limite in new[] { "0", "seis" })
				{
					Apoio.Digita(janela, "limitePeriodoTextBox", limite);
					Assert.Equal(new[] { "Campo \"Limite do período\" deve ser um número de 1 a 65535." }, Apoio.ClicaOk(janela));
				}
				Assert.Equal(2, Apoio.Registros<BancoDeHoras>(janela).Length);
			});
		}
	}
}
