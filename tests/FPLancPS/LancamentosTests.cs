using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLancPS
{
	public class LancamentosTests
	{
		/// <summary>
		/// Job: Imprimir, Filtro and Incluir hidden; Sobre; Recortar/Copiar/Colar in the year (a
		/// year cut to two digits locks the employee again);
		/// Atualizar, Limpar, Fechar Empresa; Sair (Cancelar runs the same handler) ends the program.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				RadarToolBar barra = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				Assert.Equal(new[] { false, false, false, false, true },
					new[] { Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible, Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible,
						barra.FiltroToolBarButton.Visible, barra.IncluirToolBarButton.Visible, Apoio.Campo<MenuItem>(janela, "arquivoImportarMenuItem").Visible });
				Assert.Equal("Sobre Lançamentos Plano de Saúde", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Tela.Empregado(janela, "2025", 1);
				Assert.Equal(new[] { "3: 700,00 0,00" }, Tela.Operadoras(janela));
				TextBox ano = Apoio.Campo<TextBox>(janela, "anoDirfTextBox");
				ano.Focus();
				ano.SelectAll();
				Apoio.Comandos(janela).CopiarCommand.Execute();
				ano.Select(0, 2);
				Apoio.Comandos(janela).RecortarCommand.Execute();
				Assert.Equal("25", ano.Text);
				Assert.True(Apoio.Campo<TextBox>(janela, "funcionarioTextBox").ReadOnly);
				ano.Select(0, 0);
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("2025", ano.Text);

				Assert.Empty(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick()));
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal(new object[] { "", true, 0 }, new object[] { ano.Text, Apoio.Campo<TextBox>(janela, "funcionarioTextBox").ReadOnly, Tela.Operadoras(janela).Length });
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		/// <summary>Job: a user without the health plan permission (Calculo, PlanoSaude) is refused.</summary>
		[Fact]
		public void SemPermissaoNaoAbre()
		{
			Tela.Altera(Tela.Dados(), "usuarios.xml", r => r.Add(new XElement("usuario", new XAttribute("id", 3), new XAttribute("nome", "MARIA"),
				new XElement("permissao", new XAttribute("modulo", "Calculos"), new XAttribute("tipo", "PlanoSaude")))));
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "MARIA");
			try
			{
				Apoio.Programa(global::FPLancPS.EntryPoint.Main, janela =>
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

		/// <summary>
		/// Jobs: the amounts are those of the plan's pay item in the payrolls paid in the year
		/// while the plan was in force (Bruno's ended in June: not August), the December payroll paid in
		/// January counting in the next year; per competência the months grid lists the payment months,
		/// and a month's dependant amount counts for the operator.
		/// </summary>
		[Fact]
		public void ValoresDaFolhaPorAnoECompetencia()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Empregado(janela, "2026", 1);
				Assert.Equal(new[] { "3: 300,00 0,00" }, Tela.Operadoras(janela));
				Tela.Empregado(janela, "2025", 2);
				Assert.Equal(new[] { "3: 250,00 0,00" }, Tela.Operadoras(janela));
				Tela.Empregado(janela, "2025", 1);
				Assert.Equal(new[] { "3: 700,00 0,00" }, Tela.Operadoras(janela));

				Tela.EscolheOperadora(janela);
				Assert.True(Tela.Dependentes(janela).Enabled);
				Apoio.Campo<RadioButton>(janela, "lctoCompetenciaRadioButton").Checked = true;
				Apoio.Processa();
				Assert.False(Tela.Dependentes(janela).Enabled);
				Assert.Equal(new[] { "Fevereiro 300", "Março 100", "Agosto 300" }, Apoio.Grade(janela, "competenciasGrid").Rows.Cast<DataGridViewRow>()
					.Select(r => r.Cells[0].Value + " " + ((ELDETEC.Radar.Folha.Objetos.DIRF.ValoresDependentePlanoSaude)r.Tag).TotalEmpregado.ToString("0")));
				Apoio.Seleciona(janela, "competenciasGrid", r => r.ToString().Length > 0 && ((ELDETEC.Radar.Folha.Objetos.DIRF.ValoresDependentePlanoSaude)r).TotalEmpregado == 100);
				Assert.Equal(new[] { "Valor do dependente não pode ultrapassar o valor do empregado." }, Tela.Dependente(janela, "Pedro Souza", 150));
				Assert.Empty(Tela.Dependente(janela, "Pedro Souza", 100));
				Assert.Equal(new[] { "3: 700,00 100,00" }, Tela.Operadoras(janela));
			});
		}

		/// <summary>
		/// Job: the dependant and the value are asked for, one line per dependant, the dependants'
		/// total up to the employee's (700); Alterar and Remover change the lines.
		/// </summary>
		[Fact]
		public void DependentesAdicionarAlterarRemover()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Empregado(janela, "2025", 1);
				Tela.EscolheOperadora(janela);
				Assert.Equal(new[] { "O dependente deve ser informado." }, Tela.Dependente(janela, "", 0));
				Assert.Equal(new[] { "Valor do dependente deve ser informado." }, Tela.Dependente(janela, "Pedro Souza", 0));
				Assert.Empty(Tela.Dependente(janela, "Pedro Souza", 200));
				Assert.Equal(new[] { "Valor para este dependente já existente." }, Tela.Dependente(janela, "Pedro Souza", 100));
				Assert.Equal(new[] { "Valor do dependente não pode ultrapassar o valor do empregado." }, Tela.Dependente(janela, "Lia Souza", 600));
				Assert.Empty(Tela.Dependente(janela, "Lia Souza", 500));
				Assert.Equal(new[] { "Pedro Souza 200,00", "Lia Souza 500,00" }, Tela.LinhasDependentes(janela));

				Apoio.Seleciona(Tela.Dependentes(janela), "dependentesGrid", r => ((ELDETEC.Radar.Folha.Objetos.DIRF.ValorDependentePlanoSaude)r).Valor == 500);
				Assert.Equal("Lia Souza", Apoio.Campo<ComboBox>(Tela.Dependentes(janela), "dependenteComboBox").SelectedItem);
				Assert.Empty(Tela.Dependente(janela, null, 400, "alterarButton"));
				Apoio.Seleciona(Tela.Dependentes(janela), "dependentesGrid", r => ((ELDETEC.Radar.Folha.Objetos.DIRF.ValorDependentePlanoSaude)r).Valor == 200);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(Tela.Dependentes(janela), "removerButton")));
				Assert.Equal(new[] { "Lia Souza 400,00" }, Tela.LinhasDependentes(janela));
				Assert.Equal(new[] { "3: 700,00 400,00" }, Tela.Operadoras(janela));
			});
		}

		/// <summary>Job: OK saves, the entry is read back after a restart; Excluir asks (Não keeps it), Sim deletes it.</summary>
		[Fact]
		public void GravaRelerEExcluir()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Empregado(janela, "2025", 1);
				Tela.EscolheOperadora(janela);
				Assert.Empty(Tela.Dependente(janela, "Pedro Souza", 200));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			string arquivo = Path.Combine(dados, "0001", "lancamentosPlanoSaude.xml");
			Tela.Programa(janela =>
			{
				Tela.Empregado(janela, "2025", 1);
				Assert.Equal(new[] { "3: 700,00 200,00" }, Tela.Operadoras(janela));
				MenuItem excluir = Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem");
				Assert.Equal(new[] { "Tem certeza que deseja excluir os lançamentos efetuados para o empregado?" }, Apoio.Responde(() => excluir.PerformClick(), DialogResult.No));
				Assert.Single(XDocument.Load(arquivo).Root.Elements());
				Apoio.Responde(() => excluir.PerformClick(), DialogResult.Yes);
				Assert.Empty(XDocument.Load(arquivo).Root.Elements());
				Assert.Empty(Tela.Operadoras(janela));
			});
		}

		/// <summary>
		/// Job: Importar enters the year's dependants' amounts under the screen's checks; rejected
		/// lines are listed by number and the message says partial; with another customer code than
		/// 279 the item is hidden, and shown again when a company with 279 is opened.
		/// </summary>
		[Fact]
		public void Importacao()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "planos.txt");
			File.WriteAllLines(arquivo, new[] { "1;3;Pedro Souza;150,00", "", "9;3;Pedro Souza;10", "2;3;Fulano;10", "1;3;Lia Souza;600", "2;3;Marta Lima;100", "1;3" });
			Tela.Programa(janela =>
			{
				string[] rejeitadas = null;
				List<string> mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoImportarMenuItem").PerformClick(), dialogo =>
				{
					if (dialogo is OcorrenciaForm)
					{
						rejeitadas = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
						dialogo.Close();
						return;
					}
					Apoio.Campo<TextBox>(dialogo, "anoTextBox").Text = "2025";
					Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = arquivo;
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Equal(new[] { "Importação concluída parcialmente. 2 registro(s) importado(s)." }, mensagens);
				Assert.Equal(new[] { "Linha 3", "Linha 4", "Linha 7", "Linha 5" }, rejeitadas);
				Tela.Empregado(janela, "2025", 1);
				Assert.Equal(new[] { "3: 700,00 150,00" }, Tela.Operadoras(janela));
				Tela.Empregado(janela, "2025", 2);
				Assert.Equal(new[] { "3: 250,00 100,00" }, Tela.Operadoras(janela));

				Tela.Altera(dados, "empresa.xml", r => r.Element("personalizacao").SetAttributeValue("codigoCliente", 1));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.AbreEmpresa(janela);
				Assert.False(Apoio.Campo<MenuItem>(janela, "arquivoImportarMenuItem").Visible);

				Tela.Altera(dados, "empresa.xml", r => r.Element("personalizacao").SetAttributeValue("codigoCliente", 279));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.AbreEmpresa(janela);
				Assert.True(Apoio.Campo<MenuItem>(janela, "arquivoImportarMenuItem").Visible);
			});
		}
	}
}
