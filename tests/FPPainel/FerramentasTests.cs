using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPPainel
{
	/// <summary>
	/// The panel's loads and tools from the start on the sample company (records 1-14, see
	/// PainelTests): the loads of CargaInicialForm, Atualizar Versão, Ordenação, Empresas, Exportar XML,
	/// Importar, SST and the programs no part holds.
	/// </summary>
	public class FerramentasTests
	{
		private static RegistroeSocial[] Lista(Form janela)
		{
			return Apoio.Registros<RegistroeSocial>(janela);
		}

		private static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPPainel.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>Runs a load from its menu: the responsible person given, OK; returns the messages and the occurrences listed.</summary>
		private static List<string> Carga(Form janela, string menuItem, Action<Form> preenche = null)
		{
			List<string> linhas = new List<string>();
			linhas.AddRange(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, menuItem).PerformClick(), dialogo =>
			{
				if (dialogo is global::FPPainel.CargaInicialForm)
				{
					Apoio.Campo<ResponsavelTextBox>(dialogo, "responsavelTextBox").IdResponsavel = 2;
					preenche?.Invoke(dialogo);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				}
				else
				{
					linhas.AddRange(Apoio.Campo<ListBox>(dialogo, "ocorrenciasListBox").Items.Cast<string>());
					dialogo.Close();
				}
			}));
			Apoio.Processa();
			return linhas;
		}

		private static XElement Registro(string dados, uint id)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Root.Elements().Single(r => (uint)r.Attribute("id") == id);
		}

		/// <summary>Conversão fase 1 makes the head office's table records it lacks; fase 2 the workers'.</summary>
		[Fact]
		public void ConversaoGeraTabelasETrabalhadores()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "Geração da carga inicial (Conversão) finalizada com sucesso." }, Carga(janela, "editarConversaoFase1MenuItem"));
				Assert.Equal("InformacoesEmpregador 1|LotacoesTributarias 2|Rubricas 13|S1030 3|TabelaHorarios 3|TabelaTerceiros 2",
					string.Join("|", Lista(janela).GroupBy(r => r.Tipo.ToString()).OrderBy(g => g.Key).Select(g => g.Key + " " + g.Count())));
				Assert.True(Lista(janela).All(r => r.Eventos.Count == 1));

				Assert.Equal(new[] { "Geração da carga inicial (Conversão) finalizada com sucesso." }, Carga(janela, "editarConversaoFase2MenuItem"));
				Assert.Equal(new[] { "F3", "F4", "F5", "S-2300.1" }, Lista(janela).Where(r => r.Id > 30).Select(r => r.CodigoRegistro).OrderBy(c => c));
			});
		}

		/// <summary>Auditar Empregados lists what the chosen worker's S-2200 lacks and makes no record.</summary>
		[Fact]
		public void AuditaEmpregados()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				List<string> linhas = Carga(janela, "editarAuditarEmpregadosMenuItem", dialogo =>
					Apoio.Campo<CheckedListBox>(dialogo, "funcionariosCheckedListBox").SetItemChecked(2, true));
				Assert.Equal(new[]
				{
					"0001 - S-2200 - 3 - Carla Mendes: PIS/PASEP não informado.",
					"0001 - S-2200 - 3 - Carla Mendes: CPF não informado.",
					"0001 - S-2200 - 3 - Carla Mendes: Cargo não informado."
				}, linhas);
			});
			Assert.Equal(14, XDocument.Load(Path.Combine(dados, "0001", "registroseSocial.xml")).Root.Elements().Count());
		}

		/// <summary>Encerramento gives the processed S-1000 its exclusion event; a second one is refused.</summary>
		[Fact]
		public void EncerraAtividades()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "Geração do encerramento da empresa finalizada." }, Carga(janela, "editarEncerramentoMenuItem"));
				Assert.Contains("O encerramento da matriz já foi gerado.", Carga(janela, "editarEncerramentoMenuItem").Single());
			});
			XElement evento = Registro(dados, 8).Elements("evento").Last();
			Assert.Equal("2|Pendente|Exclusao|2", string.Join("|", (string)evento.Attribute("idHistorico"), (string)evento.Attribute("status"), (string)evento.Attribute("operacao"), (string)evento.Attribute("idResponsavel")));
		}

		/// <summary>Gerar Eventos de Autônomos makes the S-1010 of the pay items that have none.</summary>
		[Fact]
		public void GeraRubricasAutonomos()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "Geração dos eventos S-1010 (Autônomos) finalizado." }, Carga(janela, "editarAutonomoMenuItem"));
				Assert.Equal(13, Lista(janela).Count(r => r.Tipo == TipoRegistroeSocial.Rubricas));
			});
		}

		/// <summary>Atualizar Versão moves the pending events to the user's version; the processed ones stay.</summary>
		[Fact]
		public void AtualizaVersao()
		{
			string dados = Apoio.NovosDados();
			string usuarios = Path.Combine(dados, "0001", "usuarioseSocial.xml");
			XDocument xml = XDocument.Load(usuarios);
			xml.Root.Element("usuario").SetAttributeValue("versaoLeiaute", "S_1_1");
			xml.Save(usuarios);
			Programa(janela =>
			{
				Apoio.Campo<MenuItem>(janela, "exibirTabelasMenuItem").PerformClick();
				Assert.Equal(new[] { "Deseja efetuar a alteração dos eventos pendentes para a versão S-1.1?", "Atualização efetuada com sucesso." },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarAtualizarVersaoMenuItem").PerformClick(), DialogResult.Yes));
			});
			Assert.Equal("S_1_1", (string)Registro(dados, 9).Element("evento").Attribute("versao"));
			Assert.Null(Registro(dados, 8).Element("evento").Attribute("versao"));
		}

		/// <summary>Ordenação saves the settings with the user, the list follows the order, and they are read back.</summary>
		[Fact]
		public void OrdenacaoGravaConfiguracoes()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarOrdenacaoMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<ComboBox>(dialogo, "ambienteComboBox").SelectedItem = TipoIdentificacaoAmbiente.Homologacao;
					CheckedListBox campos = Apoio.Campo<CheckedListBox>(dialogo, "ordenacaoCheckedListBox");
					campos.SetItemChecked(campos.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Evento"), true);
					Apoio.Campo<CheckBox>(dialogo, "rateioCCCheckBox").Checked = true;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal(new uint[] { 1, 3, 2, 14, 5, 7, 6, 11 }, Lista(janela).Select(r => r.Id));
			});
			Programa(janela =>
			{
				UsuarioPainel usuario = ((global::FPPainel.MainForm)janela).Usuario;
				Assert.Equal("Homologacao|Tipo|True", usuario.Ambiente + "|" + string.Join(",", usuario.Ordenacao) + "|" + usuario.GerarRateioCC);
				Assert.Equal(new uint[] { 1, 3, 2, 14, 5, 7, 6, 11 }, Lista(janela).Select(r => r.Id));
			});
		}

		/// <summary>
		/// Empresas adds the sample's other company of the office, 0002, to the panel: its records (the
		/// admissions of Rita and Otávio) are listed beside the open one's.
		/// </summary>
		[Fact]
		public void EscolheEmpresasDoEscritorio()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirEmpresasMenuItem").PerformClick(), dialogo =>
				{
					CheckedListBox empresas = Apoio.Campo<CheckedListBox>(dialogo, "empresasCheckedListBox");
					Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, empresas.Items.Count).Select(empresas.GetItemChecked));
					empresas.SetItemChecked(1, true);
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal(new[] { RadarComboBox.NENHUM, "0001", "0002" }, Apoio.Campo<EmpresaComboBox>(janela, "empresaComboBox").Items.Cast<string>());
				Assert.Equal(new[] { "0001", "0002" }, Lista(janela).Select(r => r.Empresa).Distinct().OrderBy(e => e));
				Assert.Equal(new uint[] { 1, 2 }, Lista(janela).Where(r => r.Empresa == "0002").Select(r => r.Id).OrderBy(i => i));
			});
			Assert.Equal("0001,0002", (string)XDocument.Load(Path.Combine(dados, "0001", "usuarioseSocial.xml")).Root.Element("usuario").Attribute("empresas"));
		}

		/// <summary>Exportar XML writes the checked records' last events with their data, each under its Id (one without an Id gets it), and shows the last as a tree with its fields' help.</summary>
		[Fact]
		public void ExportaXML()
		{
			string dados = Apoio.NovosDados();
			string pasta = Path.Combine(dados, "xml");
			Directory.CreateDirectory(pasta);
			string resultado = null, ajuda = null;
			Programa(janela =>
			{
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExportacaoMenuItem").PerformClick(), dialogo =>
				{
					CheckedListBox registros = Apoio.Campo<CheckedListBox>(dialogo, "registrosCheckedListBox");
					List<string> itens = registros.Items.Cast<string>().ToList();
					registros.SetItemChecked(itens.IndexOf("S-2220 F2 (Pendente)"), true);
					registros.SetItemChecked(itens.IndexOf("S-1010 S-1010.2 (Pendente)"), true);
					Apoio.Campo<TextBox>(dialogo, "pastaTextBox").Text = pasta;
					Apoio.Campo<Button>(dialogo, "exportarButton").PerformClick();
					resultado = Apoio.Campo<Label>(dialogo, "resultadoLabel").Text;
					WKTreeView arvore = Apoio.Campo<WKTreeView>(dialogo, "xmlTreeView");
					TreeNode ambiente = arvore.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "ideEvento").Nodes[1];
					arvore.SelectedNode = ambiente;
					ajuda = ambiente.Text + "|" + Apoio.Campo<RichTextBox>(dialogo, "ajudaRichTextBox").Lines[0];
					dialogo.Close();
				});
			});
			Assert.Equal("2 evento(s) exportado(s).", resultado);
			Assert.Equal("tpAmb: 1|tpAmb - Identificação do ambiente", ajuda);
			XElement rubrica = Registro(dados, 9).Element("evento");
			Assert.Equal("Gerado", (string)rubrica.Attribute("status"));
			XElement monit = XElement.Load(Path.Combine(pasta, "ID1112223330000002026010508000000003.xml")).Elements().Single();
			XElement tabela = XElement.Load(Path.Combine(pasta, (string)rubrica.Attribute("idEvento") + ".xml")).Elements().Single();
			Assert.Equal("evtMonit F2|evtTabRubrica S-1010.2", monit.Name.LocalName + " " + monit.Descendants(monit.Name.Namespace + "codigo").Single().Value
				+ "|" + tabela.Name.LocalName + " " + tabela.Descendants(tabela.Name.Namespace + "codigo").Single().Value);
			// Each event's own data: Bruno's link; the pay item, an earning that adds to the INSS base only.
			Assert.Equal("52998224725 2", string.Join(" ", monit.Element(monit.Name.Namespace + "ideVinculo").Elements().Select(e => e.Value)));
			Assert.Equal("Horas extras 1 11 00 00", string.Join(" ", tabela.Descendants(tabela.Name.Namespace + "dadosRubrica").Single().Elements().Select(e => e.Value)));
		}

		/// <summary>Exportar XML of the head office's S-1000 carries its register (filiaisFolha.xml): the payroll tax relief and the electronic register.</summary>
		[Fact]
		public void ExportaXMLInformacoesEmpregador()
		{
			string dados = Apoio.NovosDados();
			string pasta = Path.Combine(dados, "xml");
			Directory.CreateDirectory(pasta);
			Programa(janela => Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExportacaoMenuItem").PerformClick(), dialogo =>
			{
				CheckedListBox registros = Apoio.Campo<CheckedListBox>(dialogo, "registrosCheckedListBox");
				registros.SetItemChecked(registros.Items.IndexOf("S-1000 S-1000.1 (Processado)"), true);
				Apoio.Campo<TextBox>(dialogo, "pastaTextBox").Text = pasta;
				Apoio.Campo<Button>(dialogo, "exportarButton").PerformClick();
				dialogo.Close();
			}));
			XElement info = XElement.Load(Path.Combine(pasta, "ID1112223330000002018010809000000001.xml")).Descendants().Single(e => e.Name.LocalName == "infoCadastro");
			Assert.Equal("indDesFolha=1 indOptRegEletron=1", string.Join(" ", info.Elements().Select(e => e.Name.LocalName + "=" + e.Value)));
		}

		/// <summary>Importar reads a processing file back: the event of the Id becomes processed with its receipt; an unknown Id is an error.</summary>
		[Fact]
		public void ImportaProcessamento()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "processamento.txt");
			File.WriteAllLines(arquivo, new[] { "1 - Id do evento;2 - Situação;3 - Recibo",
				"ID1112223330000002026010508000000003;Processado;1.2.0000000000000000103", "ID9;Rejeitado;" });
			Programa(janela =>
			{
				string resultado = Apoio.ImportaExporta(janela, "arquivoImportarMenuItem", arquivo, "importarButton");
				Assert.Equal(new[] { "1 registro(s) importado(s), 1 com erro.", "Linha 3: Evento 'ID9' não encontrado." }, resultado.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
			});
			XElement evento = Registro(dados, 7).Element("evento");
			Assert.Equal("Processado 1.2.0000000000000000103", (string)evento.Attribute("status") + " " + (string)evento.Attribute("nroRecibo"));
		}

		/// <summary>SST: Exportar writes the company's S-2210/S-2220/S-2240 records; Importar migrates a file's events into the company.</summary>
		[Fact]
		public void ExportaEMigraSST()
		{
			string dados = Apoio.NovosDados();
			string exportado = Path.Combine(dados, "sst.xml");
			List<string> resultado = new List<string>();
			Programa(janela =>
			{
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoExportarSSTMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = exportado;
					Apoio.Campo<Button>(dialogo, "exportarButton").PerformClick();
					resultado.Add(Apoio.Campo<Label>(dialogo, "resultadoLabel").Text);
					dialogo.Close();
				});
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoImportarSSTMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = Path.Combine(dados, "eSocial", "migracaoSST.xml");
					Apoio.Campo<Button>(dialogo, "migrarButton").PerformClick();
					resultado.AddRange(Apoio.Campo<TextBox>(dialogo, "resultadoTextBox").Lines);
				});
			});
			Assert.Equal(new[] { "3 registro(s) exportado(s).", "2 evento(s) migrado(s).", "S-2210 F9: empregado ou evento não encontrado na empresa." }, resultado);
			Assert.Equal(new[] { "eSocial_S2220 F1", "eSocial_S2240 F2", "eSocial_S2220 F2" },
				XElement.Load(exportado).Elements("registro").Select(r => (string)r.Attribute("tipo") + " " + (string)r.Attribute("idRegistro")));
			Assert.Equal(2, Registro(dados, 5).Elements("evento").Count());
			Assert.Equal("eSocial_S2240 F1", (string)Registro(dados, 15).Attribute("tipo") + " " + (string)Registro(dados, 15).Attribute("idRegistro"));
		}

		/// <summary>Mensageria and Períodos start programs no part holds: each says so.</summary>
		[Fact]
		public void ProgramasAusentes()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "O programa FPEnvEvts.exe não está instalado.", "O programa FPPeriodo.exe não está instalado." }, Apoio.ComDialogos(() =>
				{
					Apoio.Campo<MenuItem>(janela, "ferramentasMensageriaMenuItem").PerformClick();
					Apoio.Campo<MenuItem>(janela, "ferramentasPeriodicosMenuItem").PerformClick();
				}));
			});
		}
	}
}
