using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using WK;
using Xunit;

namespace Tests.PNInteg
{
	/// <summary>
	/// The integration of time keeping into the payroll on the sample company: calculation 1
	/// (Mensal 11/2026, calculated) holds Ana's apuração of 9:30 of Trabalho, the situation that
	/// the pay items Salário (1) and Horas extras (2) list; calculation 2 is its simulation, not
	/// apurated; entries are locked up to 12/2023.
	/// </summary>
	public class IntegracaoTests
	{
		/// <summary>The sample's calculations of 2026 up to November (January to October are 4 to 13), by code.</summary>
		private static readonly string[] AteNovembro = Enumerable.Range(1, 10).Select(m => String.Format("{0:00}/2026-{1:000000}", m, m + 3))
			.Concat(new[] { "11/2026-000001", "11/2026-000002" }).ToArray();

		private static string[] Calculos(Form janela)
		{
			return Apoio.Registros<Calculo>(janela).Select(c => c.Codigo.ToString()).ToArray();
		}

		private static string Arquivo(string dados, string nome, string empresa = "0001")
		{
			return Path.Combine(dados, empresa, nome);
		}

		private static void Troca(string dados, string nome, string de, string para)
		{
			File.WriteAllText(Arquivo(dados, nome), File.ReadAllText(Arquivo(dados, nome)).Replace(de, para));
		}

		/// <summary>The entries that the integration of calculation 1 left, as "empregado rubrica horas".</summary>
		private static string[] Lancamentos(string dados)
		{
			return XDocument.Load(Arquivo(dados, "evtosProgramados.xml")).Root.Elements().Where(g => (string)g.Attribute("calculoIntegracao") == "1")
				.SelectMany(g => g.Elements("item")).Select(i => (string)i.Attribute("funcionario") + " " + (string)i.Attribute("evento") + " " + (string)i.Attribute("referencia")).ToArray();
		}

		private static void Integra(string dados)
		{
			Troca(dados, "evtosProgramados.xml", "</evtosProgramados>", "<evtoProgramado id=\"9\" compInicial=\"11/2026\" compFinal=\"11/2026\" tipoFolha=\"Mensal\" referencia=\"00/0000\" redundancia=\"Somar\" observacao=\"\" origem=\"Integracao\" inclusao=\"2026-12-01T00:00:00\" calculoIntegracao=\"1\">"
				+ "<item funcionario=\"1\" evento=\"1\" centroCusto=\"0\" referencia=\"9.5\" valor=\"0\" /></evtoProgramado></evtosProgramados>");
		}

		private static void EscolheNo(Form janela, string texto)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "competenciaTreeView");
			arvore.SelectedNode = Nos(arvore.Nodes).First(n => n.Text == texto);
			Apoio.Processa();
		}

		private static IEnumerable<TreeNode> Nos(TreeNodeCollection nos)
		{
			return nos.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nos(n.Nodes)));
		}

		/// <summary>
		/// Job: the company's calculations listed by code; Imprimir prints them, Configurar Lista
		/// hides a column, Sobre names the program; opening company 0002 lists only its own
		/// calculation, Atualizar reads it again, Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			string dados = Apoio.NovosDados();
			Apoio.NovaEmpresa(dados, "0002");
			foreach (string nome in new[] { "usuarios.xml", "filiais.xml", "periodoMovimentacao.xml", "empresa.xml" })
				File.WriteAllText(Arquivo(dados, nome, "0002"), File.ReadAllText(Arquivo(dados, nome)).Replace("\"0001\"", "\"0002\""));
			File.WriteAllText(Arquivo(dados, "calculos.xml", "0002"), "<calculos><calculo id=\"5\" competencia=\"10/2026\" competenciaCalculo=\"10/2026\" tipoFolha=\"Mensal\" descricao=\"Outubro\" /></calculos>");
			Apoio.Programa(global::PNInteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(AteNovembro.Concat(new[] { "12/2026-000003" }), Calculos(janela));
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
				Assert.Equal(13, Apoio.LinhasImpressas(documento).Count);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Descrição").PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Descrição").Visible);
				Assert.Equal("Sobre Integração", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 1;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal(new[] { "10/2026-000005" }, Calculos(janela));
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "10/2026-000005" }, Calculos(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Calculos(janela));
			});
		}

		/// <summary>
		/// With the viewing period ending in 11/2026 (the sample's December left out) and a
		/// calculation of 10/2025 added: the root lists the period's (the simulation too), 2026 its
		/// months up to 11/2026, a month its own.
		/// </summary>
		[Fact]
		public void ArvoreRestringeALista()
		{
			string dados = Apoio.NovosDados();
			Troca(dados, "periodoMovimentacao.xml", "terminoVisualizacao=\"12/2026\"", "terminoVisualizacao=\"11/2026\"");
			Troca(dados, "calculos.xml", "</calculos>", "<calculo id=\"14\" competencia=\"10/2025\" competenciaCalculo=\"10/2025\" tipoFolha=\"Mensal\" /></calculos>");
			Apoio.Programa(global::PNInteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "10/2025-000014" }.Concat(AteNovembro), Calculos(janela));
				EscolheNo(janela, "2026");
				Assert.Equal(AteNovembro, Calculos(janela));
				EscolheNo(janela, "10/2025");
				Assert.Equal(new[] { "10/2025-000014" }, Calculos(janela));
				EscolheNo(janela, "Competências");
				Assert.Equal(13, Calculos(janela).Length);
			});
		}

		/// <summary>
		/// Job: Integrar on calculation 1 gives Ana's 9.5 hours to Salário and Horas extras as
		/// entries of 11/2026 that the payroll calculation reads; integrated again they are replaced;
		/// the simulation, not apurated, stops with its message and gets none.
		/// </summary>
		[Fact]
		public void IntegraNaFolha()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::PNInteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Calculo)r).Id == 1);
				Assert.Equal(new[] { "Integração concluída: 2 lançamento(s) na competência 11/2026." }, Apoio.Clica(janela, "integrarButton"));
				Assert.Equal(new[] { "1 1 9.5", "1 2 9.5" }, Lancamentos(dados));
				EvtosProgramados grupo = EvtosProgramadosDataService.Instance.Busca(RadarInstance.EmpresaAtual).Single(g => g.IdCalculoIntegracao == 1);
				Assert.Equal(new ushort[] { 1, 2 }, grupo.GetEventoProgramadoCalculo(new Competencia(11, 2026), Competencia.MinValue, 1).Select(e => e.IdEvento));
				Assert.Equal(TipoFolha.Mensal, grupo.TipoFolha);

				Apoio.Clica(janela, "integrarButton");
				Assert.Equal(new[] { "1 1 9.5", "1 2 9.5" }, Lancamentos(dados));

				Apoio.Seleciona(janela, "wkGrid", r => ((Calculo)r).Id == 2);
				Assert.Equal(new[] { "O cálculo 11/2026-000002 não possui apuração para integrar." }, Apoio.Clica(janela, "integrarButton"));
			});
			Assert.DoesNotContain(XDocument.Load(Arquivo(dados, "evtosProgramados.xml")).Root.Elements(), g => (string)g.Attribute("calculoIntegracao") == "2");
		}

		/// <summary>
		/// Job: Excluir asks first; Não keeps the entries, Sim removes them. With the month
		/// locked up to 11/2026 it is refused with its message and the entries stay.
		/// </summary>
		[Fact]
		public void ExcluiDesfazAIntegracao()
		{
			string dados = Apoio.NovosDados();
			Integra(dados);
			Apoio.Programa(global::PNInteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Calculo)r).Id == 1);
				Assert.Equal(new[] { "Tem certeza que deseja excluir esta integração?" }, Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.No));
				Assert.Single(Lancamentos(dados));
				Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes);
				Assert.Empty(Lancamentos(dados));
				Assert.Equal(AteNovembro.Concat(new[] { "12/2026-000003" }), Calculos(janela));
			});
			Integra(dados);
			Troca(dados, "periodoMovimentacao.xml", "bloquearAte=\"12/2023\"", "bloquearAte=\"11/2026\"");
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::PNInteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Calculo)r).Id == 1);
				Assert.Contains("bloqueio de lançamentos definido nas propriedades gerais (11/2026)", Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes).Single());
			});
			Assert.Single(Lancamentos(dados));
		}
	}
}
