using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Arquivo > Propriedades: Gerais, Filiais and Permissões Web.</summary>
	public class PropriedadesTests
	{
		/// <summary>Opens the dialog as MainForm does (module Folha, the company open, modal); message boxes answered with resposta.</summary>
		private static List<string> Abre<T>(Action<Form> roteiro, DialogResult resposta = DialogResult.None) where T : Form, new()
		{
			RadarInstance.Modulo = Modulo.Folha;
			RadarInstance.AbreEmpresa("0001");
			return Apoio.ComDialogos(() =>
			{
				using (T dialogo = new T())
					dialogo.ShowDialog();
			}, roteiro, resposta);
		}

		private static AbreEmpresaResult Empresa
		{
			get { return RadarInstance.AbreEmpresa("0001"); }
		}

		/// <summary>
		/// Propriedades > Gerais: the SELIC grid lists the index table with its interest; the changed
		/// properties and an eSocial scheduled sending are saved by OK and read back after a restart.
		/// </summary>
		[Fact]
		public void GeraisGravaERele()
		{
			Apoio.NovosDados();
			List<string> mensagens = Abre<global::Folha.PropriedadesFolhaForm>(f =>
			{
				SELIC[] selic = Apoio.Campo<WKGrid>(f, "selicGrid").GetDataSource<SELIC>().ToArray();
				Assert.Equal(new[] { "07/2025 1,28 8,09", "08/2025 1,16 6,93", "09/2025 1,22 5,71", "10/2025 1,28 4,43", "11/2025 1,05 3,38", "12/2025 1,22 2,16", "01/2026 1,16 1,00" },
					selic.Select(s => string.Format(new System.Globalization.CultureInfo("pt-BR"), "{0} {1:0.00} {2:0.00}", s.MesReferencia, s.Taxa, s.JurosIR)));
				Apoio.Campo<WKValorTextBox>(f, "multa1ValorTextBox").Valor = 0.33m;
				Apoio.Campo<CheckBox>(f, "liquidosCheckBox").Checked = true;
				Apoio.Campo<ELDETEC.Radar.Windows.TipoIdentificacaoAmbienteComboBox>(f, "identificacaoAmbienteComboBox").IdentificacaoAmbienteSelecionado = TipoIdentificacaoAmbiente.Producao;
				Apoio.Campo<TabControl>(f, "propriedadesTabControl").SelectedTab = Apoio.Campo<TabPage>(f, "eSocialTabPage");
				Apoio.Processa();
				Apoio.Campo<ELDETEC.Radar.Windows.TipoGrupoRegistroeSocialCheckableTextBox>(f, "tipoGrupoRegistroeSocialCheckableTextBox").Selecionados = new[] { TipoGrupoRegistroeSocial.Periodico };
				Apoio.Campo<NumericUpDown>(f, "envioAntecipadoLoteNumericUpDown").Value = 2;
				Apoio.Digita(f, "responsavelEnvioLoteTextBox", "2");
				Apoio.Clica(f, "adicionarEnvioLoteButton");
				Assert.Equal(1, Apoio.Campo<WKGrid>(f, "envioAutomaticoWkGrid").RowCount);
				Apoio.Clica(f, "okButton");
			});
			Assert.Empty(mensagens);
			PropriedadesFolha lidas = new FolhaFuncionarioBiz(Empresa).LePropriedadesFolha();
			Assert.Equal(new object[] { 0.33m, true, true, TipoIdentificacaoAmbiente.Producao, (ushort)3 },
				new object[] { lidas.MultaINSS1, lidas.ContabilizarLiquidos, lidas.EfetuarRateioCentroCusto, lidas.IdentificacaoAmbiente, lidas.IdTabelaSELIC });
			EnvioAutomaticoGrupo envio = lidas.EnviosAutomaticos.Single();
			Assert.Equal(new object[] { TipoGrupoRegistroeSocial.Periodico, (ushort)2, 2u }, new object[] { envio.TiposGrupo.Single(), envio.DiasEnvioAntecipado, envio.IdResponsavel });
		}

		/// <summary>Without a SELIC table the form says so as it opens, and OK refuses to save until one is chosen.</summary>
		[Fact]
		public void GeraisSemTabelaSELIC()
		{
			string empresa = Path.Combine(Apoio.NovosDados(), "0001", "empresa.xml");
			XElement dadosEmpresa = XElement.Load(empresa);
			dadosEmpresa.Element("propriedadesFolha").Attribute("idTabelaSELIC").Remove();
			dadosEmpresa.Save(empresa);
			List<string> mensagens = Abre<global::Folha.PropriedadesFolhaForm>(f =>
			{
				Apoio.Campo<ELDETEC.Radar.Windows.TipoIdentificacaoAmbienteComboBox>(f, "identificacaoAmbienteComboBox").IdentificacaoAmbienteSelecionado = TipoIdentificacaoAmbiente.Producao;
				Apoio.Clica(f, "okButton");
				Assert.True(f.Visible);
				f.Close();
			});
			Assert.Equal(new[] { "A tabela de índice que representa a tabela SELIC não foi informada.", "A tabela de índice que representa a tabela SELIC não foi informada." }, mensagens);
		}

		/// <summary>
		/// Propriedades > Filiais: the branch's settings are shown as it is chosen; Aplicar saves the
		/// changed ones (read back, and logged); a FAP out of 0,5-2,0 is refused.
		/// </summary>
		[Fact]
		public void FilialAplicaEGrava()
		{
			string dados = Apoio.NovosDados();
			List<string> mensagens = Abre<global::Folha.PropriedadesFilialForm>(f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "1");
				Assert.Equal("341", Apoio.Campo<TextBox>(f, "bancoTextBox").Text);
				Apoio.Campo<ELDETEC.Radar.Folha.Windows.TipoSistemaPontoComboBox>(f, "tipoSistemaPontoComboBox").TipoSistemaPontoSelecionado = TipoSistemaPonto.Eletronico;
				Apoio.Campo<ELDETEC.Radar.Folha.Windows.TipoRegistroEletronicoComboBox>(f, "tipoRegistroEletronicoComboBox").TipoRegistroSelecionado = TipoRegistroEletronico.Optou;
				Apoio.Campo<CheckBox>(f, "sindicalizadaCheckBox").Checked = true;
				Apoio.Campo<TextBox>(f, "codigoEmpresaFGTSTextBox").Text = "123";
				Apoio.Campo<WKValorTextBox>(f, "fapValorTextBox").Valor = 3;
				Apoio.Clica(f, "aplicarButton");
				Apoio.Campo<WKValorTextBox>(f, "fapValorTextBox").Valor = 1.5m;
				Apoio.Clica(f, "aplicarButton");
				Assert.False(Apoio.Campo<Button>(f, "aplicarButton").Enabled);
				f.Close();
			});
			Assert.Equal(new[] { "O fator acidentário de prevenção deve estar entre 0,5 e 2,0." }, mensagens);
			FilialFolha filial = new FilialFolhaBiz(Empresa).Le(1);
			Assert.Equal(new object[] { TipoSistemaPonto.Eletronico, TipoRegistroEletronico.Optou, true, 1.5m, 341u, TipoCaracteristica.Urbana },
				new object[] { filial.TipoSistemaPonto, filial.TipoRegistroEletronico, filial.EmpresaSindicalizada, filial.GetGPSHistorico(MesAno.Atual).FAP, filial.BancoFGTS, filial.TipoCaracteristica });
			Assert.Contains("empresaSindicalizada=true", File.ReadAllText(Path.Combine(dados, "0001", "log.xml")));
		}

		/// <summary>Filiais from Folha's menu: filial 2, its bank empty, changed and applied is saved (an empty number passes its validator).</summary>
		[Fact]
		public void FilialSemBancoAplica()
		{
			Apoio.NovosDados();
			List<string> mensagens = null;
			bool aplicar = true;
			Tela.Folha(janela => mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoPropriedadesFiliaisMenuItem").PerformClick(), f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "2");
				Assert.Equal("", Apoio.Campo<TextBox>(f, "bancoTextBox").Text);
				Apoio.Campo<ELDETEC.Radar.Folha.Windows.TipoSistemaPontoComboBox>(f, "tipoSistemaPontoComboBox").TipoSistemaPontoSelecionado = TipoSistemaPonto.Manual;
				Apoio.Campo<ELDETEC.Radar.Folha.Windows.TipoRegistroEletronicoComboBox>(f, "tipoRegistroEletronicoComboBox").TipoRegistroSelecionado = TipoRegistroEletronico.Optou;
				Apoio.Campo<CheckBox>(f, "sindicalizadaCheckBox").Checked = true;
				Apoio.Clica(f, "aplicarButton");
				aplicar = Apoio.Campo<Button>(f, "aplicarButton").Enabled;
				f.Close();
			}));
			Assert.Empty(mensagens);
			Assert.False(aplicar);
			Assert.True(new FilialFolhaBiz(Empresa).Le(2).EmpresaSindicalizada);
		}

		/// <summary>
		/// Permissões Web: the branch's permissions are saved by OK and read back; while the HR
		/// properties do not make the Radar web available they are refused.
		/// </summary>
		[Fact]
		public void PermissoesWebGravaERele()
		{
			Apoio.NovosDados();
			Action<Form> marca = f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "2");
				Apoio.Campo<CheckBox>(f, "comprovanteRendimentosCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(f, "dadosPessoaisCheckBox").Checked = true;
				Apoio.Clica(f, "okButton");
				if (f.Visible)
					f.Close();
			};
			Assert.Equal(new[] { "O Radar Web não está disponibilizado nas propriedades de RH da empresa." }, Abre<global::Folha.PermissoesFilialForm>(marca));
			PropriedadesRH rh = BaseBiz.LePropriedadesRH(Empresa);
			rh.DisponibilizarWeb = true;
			PropriedadesRHDataService.Instance.Grava(Empresa, rh);
			Assert.Empty(Abre<global::Folha.PermissoesFilialForm>(marca));
			PermissoesFilialFolha permissoes = new FilialFolhaBiz(Empresa).LePermissoes(2);
			Assert.Equal(PermissoesWeb.Comprovante | PermissoesWeb.DadosPessoais, permissoes.PermissoesWeb);
		}

		/// <summary>
		/// Liberação de cálculos: marking it (answered Yes) writes the release flag of the branch's
		/// regular calculations from the month of "Visualizar recibos a partir de" on; the simulation stays.
		/// </summary>
		[Fact]
		public void LiberaCalculosDaFilial()
		{
			Apoio.NovosDados();
			Abre<global::Folha.PermissoesFilialForm>(f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "1");
				Apoio.Campo<CheckBox>(f, "reciboPagamentoCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(f, "visualizarRecibosCheckBox").Checked = true;
				Apoio.Campo<DataTextBox>(f, "dataVisualizacaoRecibosTextBox").MesAno = new MesAno(11, 2026);
				CheckBox liberacao = Apoio.Campo<CheckBox>(f, "efetuarLiberacaoCalculosCheckBox");
				liberacao.Checked = false;
				liberacao.Checked = true;
				f.Close();
			}, DialogResult.Yes);
			CalculoBiz calculos = new CalculoBiz(Empresa);
			Assert.Equal(new[] { true, false, true }, new uint[] { 1, 2, 3 }.Select(id => calculos.Le(id).LiberarRadarWeb));
		}

		/// <summary>Liberação de férias: the vacation calculations of the branch's employees get the release flag.</summary>
		[Fact]
		public void LiberaFeriasDaFilial()
		{
			// The sample's vacation of Ana Souza (filial 1), calculated and not released.
			Apoio.NovosDados();
			Assert.False(new FeriasBiz(Empresa).Busca(new FeriasFiltro()).Single(x => x.Id == 3).GetCalculosFerias().Single().LiberarRadarWeb);
			Abre<global::Folha.PermissoesFilialForm>(f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "1");
				Apoio.Campo<CheckBox>(f, "reciboFeriasCheckBox").Checked = true;
				Apoio.Campo<ELDETEC.Radar.Windows.TipoQuantidadePeriodoComboBox>(f, "tipoQuantidadePeriodoFeriasComboBox").TipoQuantidadePeriodoSelecionado = TipoQuantidadePeriodo.Todos;
				Apoio.Campo<CheckBox>(f, "efetuarLiberacaoFeriasCheckBox").Checked = true;
				f.Close();
			}, DialogResult.Yes);
			Assert.True(new FeriasBiz(Empresa).Busca(new FeriasFiltro()).Single(x => x.Id == 3).GetCalculosFerias().Single().LiberarRadarWeb);
		}

		/// <summary>
		/// Liberação de férias of the last 2 periods: the vacation records of another branch's employee do not use up the
		/// count, so the branch's second latest record (Ana Souza's calculated vacation) is released.
		/// </summary>
		[Fact]
		public void LiberaFeriasDaFilialSemContarOutraFilial()
		{
			LiberaFeriasSemContarOutraFilial<global::Folha.PermissoesFilialForm>();
		}

		/// <summary>Filiais, liberação de férias of the last 2 periods: another branch's vacation records do not use up the count.</summary>
		[Fact]
		public void FilialLiberaFeriasSemContarOutraFilial()
		{
			LiberaFeriasSemContarOutraFilial<global::Folha.PropriedadesFilialForm>();
		}

		private static void LiberaFeriasSemContarOutraFilial<T>() where T : Form, new()
		{
			// Bruno Lima, who holds the two latest vacation records, moves to filial 2.
			Apoio.NovosDados();
			ELDETEC.Radar.Objetos.Funcionario bruno = new FuncionarioBiz(Empresa).Le(2);
			bruno.IdFilial = 2;
			new FuncionarioBiz(Empresa).Grava(ref bruno);
			Abre<T>(f =>
			{
				Apoio.Digita(f, "codigoFilialTextBox", "1");
				Apoio.Campo<CheckBox>(f, "reciboFeriasCheckBox").Checked = true;
				Apoio.Campo<ELDETEC.Radar.Windows.TipoQuantidadePeriodoComboBox>(f, "tipoQuantidadePeriodoFeriasComboBox").TipoQuantidadePeriodoSelecionado = TipoQuantidadePeriodo.Dois;
				Apoio.Campo<CheckBox>(f, "efetuarLiberacaoFeriasCheckBox").Checked = true;
				f.Close();
			}, DialogResult.Yes);
			Assert.True(new FeriasBiz(Empresa).Busca(new FeriasFiltro()).Single(x => x.Id == 3).GetCalculosFerias().Single().LiberarRadarWeb);
		}

		/// <summary>
		/// Propriedades > Gerais, liberação de férias of the last period: the latest vacation record's calculation is
		/// released, the older one is not.
		/// </summary>
		[Fact]
		public void GeraisLiberaAsFeriasMaisRecentes()
		{
			// Bruno Lima's open vacation, the latest record, is given a calculation of July 2026, not released.
			string arquivo = Path.Combine(Apoio.NovosDados(), "0001", "ferias.xml");
			XElement ferias = XElement.Load(arquivo);
			XElement calculo = new XElement(ferias.Elements("ferias").Single(x => (string)x.Attribute("id") == "3").Element("calculo"));
			calculo.SetAttributeValue("dataInicio", "2026-07-01T00:00:00");
			calculo.SetAttributeValue("dataTermino", "2026-07-30T00:00:00");
			calculo.SetAttributeValue("dataRetorno", "2026-07-31T00:00:00");
			calculo.SetAttributeValue("dataPagamento", "2026-06-28T00:00:00");
			ferias.Elements("ferias").Single(x => (string)x.Attribute("id") == "2").Add(calculo);
			ferias.Save(arquivo);
			Abre<global::Folha.PropriedadesFolhaForm>(f =>
			{
				Apoio.Campo<CheckBox>(f, "reciboFeriasCheckBox").Checked = true;
				Apoio.Campo<ELDETEC.Radar.Windows.TipoQuantidadePeriodoComboBox>(f, "tipoQuantidadePeriodoFeriasComboBox").TipoQuantidadePeriodoSelecionado = TipoQuantidadePeriodo.Um;
				Apoio.Campo<CheckBox>(f, "efetuarLiberacaoFeriasCheckBox").Checked = true;
				f.Close();
			}, DialogResult.Yes);
			Ferias[] todas = new FeriasBiz(Empresa).Busca(new FeriasFiltro());
			Assert.Equal(new[] { true, false }, new uint[] { 2, 3 }.Select(id => todas.Single(x => x.Id == id).GetCalculosFerias().Single().LiberarRadarWeb));
		}

		/// <summary>
		/// Exibir > Empresa/Filiais lists the company's filiais, all active at first; the one unchecked is
		/// left out of the session's filiais and stays unchecked when the dialog opens again.
		/// </summary>
		[Fact]
		public void EmpresaFiliaisAtivaOuDesativa()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				MenuItem item = Apoio.Campo<MenuItem>(janela, "exibirEmpresasFiliaisMenuItem");
				Apoio.ComDialogos(item.PerformClick, dialogo =>
				{
					CheckedListBox filiais = (CheckedListBox)dialogo.Controls["filiaisCheckedListBox"];
					Assert.Equal(new[] { "Empresa Exemplo Ltda", "Empresa Exemplo Ltda - Filial Sul" }, filiais.Items.Cast<Filial>().Select(f => f.RazaoSocial));
					Assert.Equal(2, filiais.CheckedItems.Count);
					filiais.SetItemChecked(1, false);
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new ushort[] { 1 }, RadarInstance.EmpresaAtual.FiliaisAtivas);
				Apoio.ComDialogos(item.PerformClick, dialogo =>
				{
					Assert.Equal(new[] { 0 }, ((CheckedListBox)dialogo.Controls["filiaisCheckedListBox"]).CheckedIndices.Cast<int>());
					dialogo.Close();
				});
			});
		}

		/// <summary>Job: Arquivo > Propriedades > Filiais, from a main window lower than it, opens wholly on the screen.</summary>
		[Fact]
		public void FiliaisAbreInteiraNaTela()
		{
			Apoio.NovosDados();
			File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Radar", "Folha.PropriedadesFilialForm.xml"));
			System.Drawing.Rectangle limites = System.Drawing.Rectangle.Empty, tela = System.Drawing.Rectangle.Empty;
			Tela.Folha(janela =>
			{
				janela.Bounds = new System.Drawing.Rectangle(22, 22, 795, 366);
				Apoio.Processa();
				Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "arquivoPropriedadesFiliaisMenuItem").PerformClick, dialogo =>
				{
					limites = dialogo.Bounds;
					tela = Screen.FromControl(dialogo).WorkingArea;
					dialogo.Close();
				});
			});
			Assert.True(tela.Contains(limites), limites + " fora de " + tela);
		}
	}
}
