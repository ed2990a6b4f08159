using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPCTPS
{
	public class CTPSTests
	{
		/// <summary>
		/// The standard commands: the employee list, Configurar Lista, Sobre, Atualizar, Incluir, Limpar,
		/// Copiar/Colar and Fechar Empresa; Imprimir, Filtro and Excluir are hidden.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.No(janela, "Departamentos");
				Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carla Mendes", "Diego Ramos" }, Tela.Empregados(janela).Take(4));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem")).Text);
				Assert.False(Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible);
				Assert.False(Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible);
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible);

				Tela.Menu(janela, "editarIncluirMenuItem");
				TextBox funcionario = Apoio.Campo<TextBox>(janela, "funcionarioTextBox");
				funcionario.Text = "1";
				funcionario.Focus();
				funcionario.SelectAll();
				Tela.Menu(janela, "editarCopiarMenuItem");
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", funcionario.Text);
				funcionario.Focus();
				Tela.Menu(janela, "editarColarMenuItem");
				Assert.Equal("1", funcionario.Text);
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>A user without the CTPS permission is refused and the company closed.</summary>
		[Fact]
		public void SemPermissaoCTPSNaoAbre()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument xml = XDocument.Load(arquivo);
			xml.Root.Add(new XElement("usuario", new XAttribute("id", 3), new XAttribute("nome", "MARIA"),
				new XElement("permissao", new XAttribute("modulo", "Folha"), new XAttribute("tipo", "Cargos"))));
			xml.Save(arquivo);
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "MARIA");
			try
			{
				Apoio.Programa(Tela.Main, janela =>
				{
					Assert.Equal(new[] { "O usuário não possui permissão de acesso a este módulo." }, Apoio.AbreEmpresa(janela));
					Assert.False(RadarInstance.TemEmpresaAberta);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_USUARIO", null);
			}
		}

		/// <summary>A department lists its employees, the dismissed too; the root lists all.</summary>
		[Fact]
		public void DepartamentoListaSeusEmpregados()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.No(janela, "02 Produção");
				Assert.Equal(new[] { "Bruno Lima", "Carla Mendes" }, Tela.Empregados(janela));
				Tela.No(janela, "01.01 Recursos Humanos");
				Assert.Equal(new[] { "Ana Souza", "Diego Ramos", "Elisa Prado" }, Tela.Empregados(janela));
				Tela.No(janela, "Departamentos");
				Assert.Equal(5, Tela.Empregados(janela).Length);
			});
		}

		/// <summary>
		/// The employee typed (then one picked in the list): each tab lists his annotations of its kind, sorted on the first column
		/// (the union contributions by month, not as text); a piece-rate salary of zero shows blank and
		/// the history its complement; a dismissed employee's open vacation shows settled, its periods not enjoyed empty.
		/// </summary>
		[Fact]
		public void AnotacoesDoEmpregadoPorAba()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Tela.Aba(janela, "afastamentoTabPage");
				Assert.Equal("Licença médica", Tela.Linhas(janela, "afastamentosWKGrid").Single()[3]);
				Tela.Aba(janela, "altSalTabPage");
				string[][] salarios = Tela.Linhas(janela, "altSalWKGrid");
				Assert.Equal(new[] { "", "3.500,00" }, salarios.Select(l => l[1]));
				Assert.Equal("1 - Troca de escala por turno noturno", salarios[1][4]);
				Tela.Aba(janela, "cargoTabPage");
				Assert.Equal(new[] { "01.01", "Auxiliar de escritório" }, Tela.Linhas(janela, "cargosGrid").Single().Skip(1));
				Tela.Aba(janela, "contSindTabPage");
				Assert.Equal(new[] { "12/2023", "03/2024" }, Tela.Linhas(janela, "contSindicWKGrid").Select(l => l[0]));
				Assert.Equal("Sindicato dos Comerciários", Tela.Linhas(janela, "contSindicWKGrid")[0][2]);
				Tela.Aba(janela, "feriasTabPage");
				Assert.Equal("Concluída", Tela.Linhas(janela, "feriasWKGrid").Single().Last());
				Tela.No(janela, "Departamentos");
				Apoio.Seleciona(janela, "wkGrid", r => ((ELDETEC.Radar.Objetos.FuncionarioSimplificado)r).Id == 3);
				Assert.Equal("Quitada/Rescisão", Tela.Linhas(janela, "feriasWKGrid").Single().Last());
				// her vacation without enjoyment nor bonus shows those periods empty
				Assert.DoesNotContain(Tela.Linhas(janela, "feriasWKGrid").Single(), c => c.Contains("0001"));
			});
		}

		/// <summary>Arquivo > Exportar > Contribuições Sindicais writes every annotation, field 2 as month/year (empty for a vacation not enjoyed).</summary>
		[Fact]
		public void ExportaAnotacoes()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "ctps.txt");
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "exportacaoSindicalmenuItem", arquivo, "exportarButton");
			});
			string[] linhas = File.ReadAllLines(arquivo);
			Assert.Equal(9, linhas.Length);
			Assert.Equal("1;07/2021;Ferias", linhas[1]);
			Assert.Contains("3;;Ferias", linhas);
		}
	}
}
