using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.SelvaTix
{
	public class AcumuladoresTests
	{
		private static string[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		private static string Texto(Form janela, string campo)
		{
			return Apoio.Campo<Control>(janela, campo).Text;
		}

		/// <summary>
		/// Job a: the list (Código, Descrição, Tipo Valor) with Configurar Lista, Imprimir, Sobre,
		/// Atualizar and Fechar Empresa; Localizar, Filtro and Excluir hidden.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "1", "2", "4" }, Codigos(janela));
				Assert.Equal("Referência", grade.Rows[2].Cells[2].Value);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Equal(3, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible || Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible);

				System.IO.File.WriteAllText(System.IO.Path.Combine(dados, "0001", "acumuladores.xml"), "<acumuladores><acumulador id=\"1\" codigo=\"1\" descricao=\"Único\" tipoValor=\"Valor\" /></acumuladores>");
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1" }, Codigos(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>
		/// Job b: Incluir proposes the first free code (3); Valor "(Nenhum)" and an empty description are
		/// refused; OK saves and proposes the next free code (5); opened by its code and renumbered to 12 it
		/// stays once in the list; it is read back after a restart, and (job f) AcumuladorTextBox offers it.
		/// </summary>
		[Fact]
		public void IncluiComProximoCodigo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal(new[] { "3", "3" }, new[] { Texto(janela, "codigoTextBox"), Texto(janela, "novoCodigoTextBox") });
				Assert.Equal("(Nenhum)", Texto(janela, "tipoValorEventoComboBox"));
				Assert.Equal(new[] { "Campo \"Descrição\" do acumulador deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "descricaoTextBox", "Faltas");
				Assert.Equal(new[] { "Campo \"Valor\" do acumulador deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Campo<TipoValorEventoComboBox>(janela, "tipoValorEventoComboBox").SelectedItem = TipoValorEvento.Referencia;
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2", "4", "3" }, Codigos(janela));
				Assert.Equal("5", Texto(janela, "codigoTextBox"));
				// the new one opened by its code and renumbered leaves the list once, under its new code
				Apoio.Digita(janela, "codigoTextBox", "3");
				Apoio.Digita(janela, "novoCodigoTextBox", "12");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2", "4", "12" }, Codigos(janela));
				Assert.Equal("3", Texto(janela, "codigoTextBox"));
			});
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				AcumuladorNovo novo = Apoio.Registros<AcumuladorNovo>(janela).Single(a => a.Codigo == 12);
				Assert.Equal("Faltas", novo.Descricao);
				Assert.Equal(TipoValorEvento.Referencia, novo.TipoValor);
				AcumuladorTextBox caixa = new AcumuladorTextBox();
				var oferecidos = (System.Collections.Generic.IEnumerable<AcumuladorNovo>)Apoio.Chama(caixa, "Busca", RadarInstance.EmpresaAtual);
				Assert.Contains(oferecidos, a => a.Codigo == 12 && a.Descricao == "Faltas");
			});
		}

		/// <summary>Job c: typing an existing code while including switches to editing that accumulator.</summary>
		[Fact]
		public void CodigoExistenteEdita()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "codigoTextBox", "4");
				Assert.False(((RadarDataForm)janela).Editor.EmInclusao);
				Assert.Equal("Horas de treinamento", Texto(janela, "descricaoTextBox"));
				Assert.Equal("Referência", Texto(janela, "tipoValorEventoComboBox"));
				Assert.True(Apoio.Campo<TextBox>(janela, "novoCodigoTextBox").Enabled);
			});
		}

		/// <summary>
		/// Job d: Novo Código refuses 0, a value above 65535 and another accumulator's code, and
		/// renumbers the accumulator (same id), read back after a restart.
		/// </summary>
		[Fact]
		public void RenumeraAcumulador()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((AcumuladorNovo)r).Codigo == 4);
				Apoio.Digita(janela, "novoCodigoTextBox", "0");
				Assert.Equal(new[] { "O código não pode ser 0(zero)" }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "novoCodigoTextBox", "70000");
				Assert.Equal(new[] { "O código possui um valor que excede o tamanho permitido" }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "novoCodigoTextBox", "2");
				Assert.Equal(new[] { "Este código já existe." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "novoCodigoTextBox", "7");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2", "7" }, Codigos(janela));
			});
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				AcumuladorNovo renumerado = Apoio.Registros<AcumuladorNovo>(janela).Single(a => a.Codigo == 7);
				Assert.Equal(new object[] { (ushort)3, "Horas de treinamento" }, new object[] { renumerado.Id, renumerado.Descricao });
			});
		}

		/// <summary>Job e: Limpar, and opening the company again, return to inclusion with a fresh code.</summary>
		[Fact]
		public void LimparEAbrirEmpresaVoltamAInclusao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::SelvaTix.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				RegistroEditor editor = ((RadarDataForm)janela).Editor;
				Apoio.Seleciona(janela, "wkGrid", r => ((AcumuladorNovo)r).Codigo == 2);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.True(editor.EmInclusao);
				Assert.Equal("3", Texto(janela, "codigoTextBox"));
				Apoio.Seleciona(janela, "wkGrid", r => ((AcumuladorNovo)r).Codigo == 2);
				Apoio.AbreEmpresa(janela);
				Assert.True(editor.EmInclusao);
				Assert.Equal("3", Texto(janela, "novoCodigoTextBox"));
			});
		}
	}
}
