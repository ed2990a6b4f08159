using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Windows;
using FPPainel.Controls;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPPainel
{
	/// <summary>
	/// FPPainel from its start on the sample company, whose eSocial records are: 1-3, 5-7 (employees'
	/// S-2200, S-2206, S-2220, S-2240), 4 (lawsuit's S-2501), 8 (S-1000 of the head office, processed),
	/// 9 (S-1010 of pay item 2, pending), 10 (S-1299 of 03/2026, pending), 11 (S-2190, pending), 12 and 13 (the
	/// S-1200 of 11/2026 of Ana and Bruno, with their S-5001); opening the company adds 14, the S-2245 of the
	/// obligatory training of 03/2025.
	/// </summary>
	public class PainelTests
	{
		private static uint[] Lista(Form janela)
		{
			return Apoio.Registros<RegistroeSocial>(janela).Select(r => r.Id).OrderBy(i => i).ToArray();
		}

		private static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		private static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPPainel.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>Abrir Empresa lists the company in the combo and the non-periodic records (the start's group); Fechar Empresa empties the list.</summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { RadarComboBox.NENHUM, "0001" }, Apoio.Campo<EmpresaComboBox>(janela, "empresaComboBox").Items.Cast<string>());
				Assert.Equal(new uint[] { 1, 2, 3, 5, 6, 7, 11, 14 }, Lista(janela));
				Assert.True(Apoio.Campo<Command>(janela, "exibirNaoPeriodicosCommand").Update().Checked);
				Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.Empty(Lista(janela));
			});
		}

		/// <summary>Exibir shows each group's records; the year chosen, or the user's current period, narrows them.</summary>
		[Fact]
		public void ExibeGruposPorPeriodo()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Menu(janela, "exibirTabelasMenuItem");
				Assert.Equal(new uint[] { 8, 9 }, Lista(janela));
				Assert.True(Apoio.Campo<Command>(janela, "exibirTabelasCommand").Update().Checked);
				Menu(janela, "exibirPeriodicosMenuItem");
				Assert.Equal(new uint[] { 10 }, Lista(janela));
				Menu(janela, "exibirTrabalhistasMenuItem");
				Assert.Equal(new uint[] { 4 }, Lista(janela));
				Menu(janela, "exibirNaoPeriodicosMenuItem");
				RadarDataTreeView datas = Apoio.Campo<RadarDataTreeView>(janela, "dataTreeView");
				datas.SelectedNode = datas.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == 2026);
				Apoio.Processa();
				Assert.Equal(new uint[] { 7, 11, 14 }, Lista(janela));
			});

			string usuarios = Path.Combine(dados, "0001", "usuarioseSocial.xml");
			XDocument xml = XDocument.Load(usuarios);
			xml.Root.Element("usuario").SetAttributeValue("filtrarPeloPeriodoAtual", "true");
			xml.Save(usuarios);
			Environment.SetEnvironmentVariable("RADAR_HOJE", "2024-07-01");
			try
			{
				Programa(janela =>
				{
					Menu(janela, "exibirNaoPeriodicosMenuItem");
					Assert.Equal(new uint[] { 2 }, Lista(janela));
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_HOJE", null);
			}
		}

		/// <summary>
		/// A new S-1000: only of a head office; OK generates it for the branch's phase 1 and refuses it
		/// again; it is read back after a restart. A record shows what it refers to.
		/// </summary>
		[Fact]
		public void IncluiInformacoesEmpregador()
		{
			string dados = Apoio.NovosDados();
			string filiais = Path.Combine(dados, "0001", "filiais.xml");
			XDocument xml = XDocument.Load(filiais);
			xml.Root.Elements("filial").First().SetAttributeValue("inicioeSocial", "2019-03-01T00:00:00");
			xml.Save(filiais);
			Programa(janela =>
			{
				Menu(janela, "exibirTabelasMenuItem");
				Apoio.Seleciona(janela, "registrosGrid", r => ((RegistroeSocial)r).Id == 9);
				Assert.Equal("Rubrica: 2 - Horas extras", Apoio.Campo<Panel>(janela, "userControlPanel").Controls.OfType<RubricaUserControl>().Single().GetDescricao());

				Menu(janela, "editarIncluirMenuItem");
				Apoio.Campo<EmpresaComboBox>(janela, "empresaComboBox").NomeEmpresaSelecionada = "0001";
				Apoio.Campo<TipoRegistroeSocialComboBox>(janela, "tipoRegistroComboBox").TipoSelecionado = TipoRegistroeSocial.InformacoesEmpregador;
				Apoio.Processa();
				Assert.Equal(2u, Apoio.Campo<ResponsavelTextBox>(janela, "responsavelTextBox").IdResponsavel);
				FilialTextBox filial = Apoio.Campo<FilialTextBox>(janela, "filialTextBox");
				Assert.Equal((ushort)1, filial.IdFilial);
				filial.IdFilial = 2;
				Assert.Equal(new[] { "Geração dos registros permitida apenas para filiais do tipo 'Matriz'." }, Apoio.ClicaOk(janela));
				filial.IdFilial = 1;
				Assert.Empty(Apoio.ClicaOk(janela));
				RegistroeSocial novo = Apoio.Registros<RegistroeSocial>(janela).Single(r => r.Id == 15);
				Assert.Equal("03/2019|Pendente|2", novo.Periodo + "|" + novo.Eventos.Single().Status + "|" + novo.Eventos.Single().IdResponsavel);

				Menu(janela, "editarIncluirMenuItem");
				Apoio.Campo<EmpresaComboBox>(janela, "empresaComboBox").NomeEmpresaSelecionada = "0001";
				Apoio.Campo<TipoRegistroeSocialComboBox>(janela, "tipoRegistroComboBox").TipoSelecionado = TipoRegistroeSocial.InformacoesEmpregador;
				Apoio.Processa();
				Assert.Equal(new[] { "Já existe um registro para o Tipo, Filial e Período informados." }, Apoio.ClicaOk(janela));
			});
			Programa(janela =>
			{
				Menu(janela, "exibirTabelasMenuItem");
				Assert.Equal(new uint[] { 8, 9, 15 }, Lista(janela));
			});
		}

		/// <summary>
		/// Atualizar Versão on the workers' records, each of the head office; Incluir of a S-1000 after another event
		/// (S-1030) is of the head office shown, so the existing one refuses it as when S-1000 is chosen first.
		/// </summary>
		[Fact]
		public void AtualizaVersaoEInformacoesEmpregadorDepoisDeOutroEvento()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "Deseja efetuar a alteração dos eventos pendentes para a versão S-1.2?", "Atualização efetuada com sucesso." },
					Apoio.Responde(() => Menu(janela, "editarAtualizarVersaoMenuItem"), DialogResult.Yes));
				Menu(janela, "exibirTabelasMenuItem");
				Menu(janela, "editarIncluirMenuItem");
				TipoRegistroeSocialComboBox tipo = Apoio.Campo<TipoRegistroeSocialComboBox>(janela, "tipoRegistroComboBox");
				tipo.TipoSelecionado = TipoRegistroeSocial.S1030;
				Apoio.Processa();
				tipo.TipoSelecionado = TipoRegistroeSocial.InformacoesEmpregador;
				Apoio.Processa();
				Assert.Equal(new[] { "Já existe um registro para o Tipo, Filial e Período informados." }, Apoio.Clica(Apoio.NaTela(Apoio.Campo<Button>(janela, "okButton"))));
			});
		}

		/// <summary>Excluir on the group removes its pending records; on one record, its pending events.</summary>
		[Fact]
		public void ExcluiPendentes()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Menu(janela, "exibirTabelasMenuItem");
				Menu(janela, "editarExcluirMenuItem");
				Assert.Equal(new uint[] { 8 }, Lista(janela));
				Menu(janela, "exibirPeriodicosMenuItem");
				Apoio.Seleciona(janela, "registrosGrid", r => ((RegistroeSocial)r).Id == 10);
				Menu(janela, "editarExcluirMenuItem");
				Assert.Empty(Lista(janela));
			});
			Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "11", "12", "13", "14" },
				XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Root.Elements().Select(r => (string)r.Attribute("id")));
		}

		/// <summary>-V|layout|key|event opens the record's group and selects it; with nothing, Não Periódicos.</summary>
		[Fact]
		public void SelecionaEventoDoArgumento()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				global::FPPainel.MainForm painel = (global::FPPainel.MainForm)janela;
				painel.SelecionaEvento("|Rubricas|000009|1");
				Assert.True(Apoio.Campo<Command>(janela, "exibirTabelasCommand").Update().Checked);
				Assert.Equal(9u, ((RegistroeSocial)painel.Editor.Selecionados[0].Inicial).Id);

				painel.SelecionaEvento("|eSocial_S2220|F2|1");
				Assert.True(Apoio.Campo<Command>(janela, "exibirNaoPeriodicosCommand").Update().Checked);
				Assert.Equal(7u, ((RegistroeSocial)painel.Editor.Selecionados[0].Inicial).Id);
			});
		}

		/// <summary>Opening the company gives the obligatory trainings their S-2245 pending records, once.</summary>
		[Fact]
		public void GeraPendenciasDosTreinamentos()
		{
			string dados = Apoio.NovosDados();
			Programa(janela => { });
			Programa(janela =>
			{
				RegistroeSocial registro = new RegistroeSocialBiz(RadarInstance.EmpresaAtual).Busca(new[] { TipoRegistroeSocial.eSocial_S2245 }, "03/2025-000001").Single();
				Assert.Equal(StatusRegistroeSocial.Pendente, registro.Eventos.Single().Status);
				Assert.Empty(new RegistroeSocialBiz(RadarInstance.EmpresaAtual).Busca(new[] { TipoRegistroeSocial.eSocial_S2245 }, "06/2025-000002"));
			});
			Assert.Equal("true", (string)XDocument.Load(Path.Combine(dados, "0001", "propriedadesRH.xml")).Root.Element("propriedadesRH").Attribute("gerouPendenciaTreinamentoeSocial"));
		}
	}
}
