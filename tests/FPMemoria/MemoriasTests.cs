using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPMemoria
{
	public class MemoriasTests
	{
		/// <summary>Starts FPMemoria through its Main in the session of company 0001 (RADAR_EMPRESA).</summary>
		private static void Programa(Action<Form> roteiro)
		{
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				Apoio.Programa(global::FPMemoria.EntryPoint.Main, roteiro);
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		private static string[] Nomes(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		private static TipoValorInformacaoFolha[] Valores(Form janela)
		{
			return Apoio.Grade(janela, "valorMemoriaGrid").Rows.Cast<DataGridViewRow>().Select(r => (TipoValorInformacaoFolha)r.Tag).ToArray();
		}

		/// <summary>Chooses the value in the combo and clicks the values' button; returns the messages shown.</summary>
		private static System.Collections.Generic.List<string> Valor(Form janela, TipoValorInformacaoFolha tipo, string botao)
		{
			Apoio.Campo<TipoValorInformacaoFolhaComboBox>(janela, "tipoValorInformacaoFolhaComboBox").TipoValorInformacaoFolhaSelecionado = tipo;
			return Apoio.Clica(janela, botao);
		}

		/// <summary>
		/// Job a: the list and the window's commands: Configurar Lista, Atualizar, Incluir, Limpar,
		/// Copiar/Colar, Sobre and Sair; Excluir, Filtro, Localizar, Imprimir and the company's items
		/// hidden, Excluir and Localizar still working through the command list.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "MEMBRUTO", "MEMCOMPOS" }, Nomes(janela));
				Assert.Equal("Sim", Apoio.Grade(janela, "wkGrid").Rows[0].Cells[2].Value);
				foreach (string item in new[] { "editarExcluirMenuItem", "exibirFiltroMenuItem", "exibirLocalizarMenuItem", "arquivoImprimirMenuItem", "arquivoAbrirEmpresaMenuItem", "arquivoFecharEmpresaMenuItem" })
					Assert.False(Apoio.Campo<MenuItem>(janela, item).Visible, item);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);

				Apoio.ComDialogos(Apoio.Comandos(janela).LocalizarCommand.Execute, dialogo =>
				{
					((LocalizarForm)dialogo).Texto = "compos";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal("MEMCOMPOS", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				Assert.True(Apoio.Campo<CheckBox>(janela, "compoeValoresCheckBox").Checked);
				Apoio.Comandos(janela).ExcluirCommand.Execute();
				Apoio.Processa();
				Assert.Equal(new[] { "MEMBRUTO" }, Nomes(janela));

				string caminho = Path.Combine(dados, "0001", "memorias.xml");
				XDocument xml = XDocument.Load(caminho);
				xml.Root.Elements().Single().Remove();
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Empty(Nomes(janela));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				TextBox nome = Apoio.Campo<TextBox>(janela, "nomeTextBox");
				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				Assert.True(((RadarDataForm)janela).Editor.EmInclusao);
				descricao.Text = "Memória";
				descricao.Focus();
				descricao.SelectAll();
				// The Editar items have no command of their own: the tool bar's buttons run these.
				Apoio.Comandos(janela).CopiarCommand.Execute();
				nome.Focus();
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("Memória", nome.Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", nome.Text + descricao.Text);

				Assert.Equal("Sobre Memórias", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
			});
		}

		/// <summary>
		/// Job b: a new memory with its flag and its values added, changed and removed is saved by OK
		/// and read back after a restart; a changed memory keeps its own name.
		/// </summary>
		[Fact]
		public void MemoriaGravadaERelida()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "nomeTextBox", "MEM HORAS");
				Assert.Equal("MEMHORAS", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "Horas da folha");
				Apoio.Campo<CheckBox>(janela, "compoeValoresCheckBox").Checked = true;
				Assert.Empty(Valor(janela, TipoValorInformacaoFolha.TotalProventos, "adicionarValorMemoriaButton"));
				Assert.Empty(Valor(janela, TipoValorInformacaoFolha.TotalDescontos, "adicionarValorMemoriaButton"));
				Apoio.Seleciona(janela, "valorMemoriaGrid", r => (TipoValorInformacaoFolha)r == TipoValorInformacaoFolha.TotalProventos);
				Assert.Empty(Valor(janela, TipoValorInformacaoFolha.TotalOutros, "alterarValorMemoriaButton"));
				Apoio.Seleciona(janela, "valorMemoriaGrid", r => (TipoValorInformacaoFolha)r == TipoValorInformacaoFolha.TotalDescontos);
				Assert.Empty(Apoio.Clica(janela, "removerValorMemoriaButton"));
				Assert.Empty(Valor(janela, TipoValorInformacaoFolha.TotalVantagens, "adicionarValorMemoriaButton"));
				Assert.Equal(new[] { TipoValorInformacaoFolha.TotalOutros, TipoValorInformacaoFolha.TotalVantagens }, Valores(janela));
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((DefinicaoMemoria)r).Nome == "MEMBRUTO");
				Apoio.Digita(janela, "descricaoTextBox", "Bruto");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Programa(janela =>
			{
				Assert.Equal(new[] { "MEMBRUTO", "MEMCOMPOS", "MEMHORAS" }, Nomes(janela));
				DefinicaoMemoria nova = Apoio.Registros<DefinicaoMemoria>(janela).Single(m => m.Nome == "MEMHORAS");
				Assert.Equal("Horas da folha", nova.Descricao);
				Assert.True(nova.AcumuladorComposicao);
				Assert.Equal(new[] { TipoValorInformacaoFolha.TotalOutros, TipoValorInformacaoFolha.TotalVantagens }, nova.GetTiposValores());
				Assert.Equal("Bruto", Apoio.Registros<DefinicaoMemoria>(janela).Single(m => m.Nome == "MEMBRUTO").Descricao);
			});
		}

		/// <summary>
		/// Job c: the validators refuse a value Nenhum, a value the memory holds, a memory with no
		/// value and a second memory of the same name (case ignored), each with its message.
		/// </summary>
		[Fact]
		public void ValidadoresRecusam()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "nomeTextBox", "membruto");
				Apoio.Digita(janela, "descricaoTextBox", "Outra");
				Assert.Equal(new[] { "O nome do valor não pode ser '(Nenhum)'" }, Valor(janela, TipoValorInformacaoFolha.Nenhum, "adicionarValorMemoriaButton"));
				Assert.Equal(new[] { "É necessário informar ao menos um valor" }, Apoio.ClicaOk(janela));
				Assert.Empty(Valor(janela, TipoValorInformacaoFolha.TotalProventos, "adicionarValorMemoriaButton"));
				Assert.Equal(new[] { "A memória já possui um valor com este nome." }, Valor(janela, TipoValorInformacaoFolha.TotalProventos, "adicionarValorMemoriaButton"));
				Assert.Equal(new[] { "Já existe uma memória com este nome" }, Apoio.ClicaOk(janela));
			});
			Assert.Equal(2, XDocument.Load(Path.Combine(dados, "0001", "memorias.xml")).Root.Elements().Count());
		}
	}
}
