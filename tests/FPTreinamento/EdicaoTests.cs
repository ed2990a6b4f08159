using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPTreinamento
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK: a training typed in the form (its T&amp;D item fills the description) is in
		/// the grid with the item's code, its type and "Sim", and is read back whole when the program
		/// starts again on the same data.
		/// </summary>
		[Fact]
		public void IncluiTreinamentoEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "treinamentoTextBox", "1201");
				Assert.Equal("Operação segura de máquinas e equipamentos (NR-12)", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Apoio.Campo<ComboBox>(janela, "tipoTreinamentoComboBox").SelectedItem = TipoTreinamento.Externo;
				Apoio.Campo<ComboBox>(janela, "tipoModalidadeTreinamentoComboBox").SelectedItem = TipoModalidadeTreinamento.EducacaoDistancia;
				Apoio.Campo<ComboBox>(janela, "tipoPeriodicidadeComboBox").SelectedItem = TipoPeriodicidadeTreinamento.Semestral;
				Apoio.Digita(janela, "objetivoTextBox", "Operar prensas");
				Apoio.Digita(janela, "conteudoProgTextBox", "Proteções e dispositivos de parada");
				Apoio.Digita(janela, "cargaHorariaTextBox", "16:30");
				Apoio.Campo<CheckBox>(janela, "obrigatorioCheckBox").Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new ushort[] { 1, 2, 3 }, Tela.Codigos(janela));
				Assert.Equal(new[] { "3", "1201", "Operação segura de máquinas e equipamentos (NR-12)", "Externo" }, Tela.Linha(janela, 3).Take(4));
				Assert.Equal("Sim", Tela.Linha(janela, 3).Last());
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
			});
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Treinamento t = Apoio.Registros<Treinamento>(janela).Single(r => r.Codigo == 3);
				Assert.Equal(2, t.IdTreinamento);
				Assert.Equal("Operação segura de máquinas e equipamentos (NR-12)", t.Descricao);
				Assert.Equal(TipoTreinamento.Externo, t.TipoTreinamento);
				Assert.Equal(TipoModalidadeTreinamento.EducacaoDistancia, t.TipoModalidadeTreinamento);
				Assert.Equal(TipoPeriodicidadeTreinamento.Semestral, t.TipoPeriodicidadeTreinamento);
				Assert.Equal("Operar prensas", t.Objetivo);
				Assert.Equal("Proteções e dispositivos de parada", t.ConteudoProgramatico);
				// Whole hours only: the minutes typed are dropped.
				Assert.Equal("16:00", t.CargaHorariaFormatada);
				Assert.True(t.Obrigatorio);
			});
		}

		/// <summary>
		/// The form's validators refuse a missing code and a missing T&amp;D, Limpar empties the
		/// fields; typing a code in use opens that training, and Novo Código saves it under a new
		/// code (same Id), where it is read back after a restart.
		/// </summary>
		[Fact]
		public void ValidaAbreExistenteETrocaCodigo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "treinamentoTextBox", "1006");
				Apoio.Digita(janela, "codigoTextBox", "");
				Assert.Equal(new[] { "O campo \"Código\" deve ser informado" }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "codigoTextBox", "9");
				Apoio.Digita(janela, "treinamentoTextBox", "");
				Assert.Equal(new[] { "O campo \"T&D\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "objetivoTextBox", "Rascunho");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "objetivoTextBox").Text);

				Apoio.Digita(janela, "codigoTextBox", "2");
				Assert.False(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);
				Assert.Equal("Trabalho em altura", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Assert.Equal("3501", Apoio.Campo<TextBox>(janela, "treinamentoTextBox").Text);
				Apoio.Digita(janela, "novoCodigoTextBox", "7");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new ushort[] { 1, 7 }, Tela.Codigos(janela));
				// Filtering again shows it under the new code only.
				Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "filtrarMenuItem").PerformClick, dialogo => ((Button)dialogo.AcceptButton).PerformClick());
				Assert.Equal(new ushort[] { 1, 7 }, Tela.Codigos(janela));
			});
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Treinamento t = Apoio.Registros<Treinamento>(janela).Single(r => r.Codigo == 7);
				Assert.Equal(2, t.Id);
				Assert.Equal("Trabalho em altura", t.Descricao);
				Assert.Equal(new ushort[] { 1, 7 }, Apoio.Registros<Treinamento>(janela).Select(r => r.Codigo));
			});
		}
	
		/// <summary>
		/// The F4 list of T&amp;D items leaves the inactive item out while a new training is typed,
		/// and lists it while an existing one is changed.
		/// </summary>
		[Fact]
		public void ListaDeTDOcultaInativosNaInclusao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TextBox caixa = Apoio.Campo<TextBox>(janela, "treinamentoTextBox");
				System.Func<string[]> lista = () =>
				{
					string[] codigos = null;
					Apoio.ComDialogos(() => Apoio.Chama(caixa, "BotaoEstendido_Click", caixa, System.EventArgs.Empty), dialogo =>
					{
						codigos = Apoio.Campo<ListView>(dialogo, "listView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
						dialogo.Close();
					});
					return codigos;
				};
				Assert.Equal(new[] { "1006", "1201", "3501" }, lista());
				Apoio.Digita(janela, "codigoTextBox", "1");
				Assert.Equal(new[] { "1006", "1201", "2301", "3501" }, lista());
			});
		}
	}
}
