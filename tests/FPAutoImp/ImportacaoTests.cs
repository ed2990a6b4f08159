/*
 * Drives the FPAutoImp window end to end. Programa copies the data, optionally adds a company 0002
 * cloned from 0001, and runs the program's Main while a form timer waits for the shown main
 * window, runs the scenario on it and closes it so Main returns; a scenario failure is held and
 * rethrown afterwards. Mapeia, Marca and Arquivo fill the Empresas tab, a register's box and a
 * small input file as a user would, and each test then reopens the companies through their Biz
 * classes to check what was stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPAutoImp
{
	public partial class ImportacaoTests
	{
		/// <summary>
		/// Set by Programa to the fresh data copy; Arquivo and the tests build their paths from it,
		/// so it is valid only from Programa on.
		/// </summary>
		private string dados;

		/// <summary>
		/// A copy of data/ (with comoAPrimeira, its second company 0002 made of the sample's files
		/// under another code, else the shipped one), then the program started through its Main,
		/// without arguments: roteiro runs on its window.
		/// </summary>
		private void Programa(Action<Form> roteiro, bool comoAPrimeira = true)
		{
			dados = Apoio.NovosDados();
			if (comoAPrimeira)
			{
				// The clone takes every file of 0001, then empresa.xml gets the new code and name,
				// so both companies start with the same records.
				string segunda = Apoio.NovaEmpresa(dados, "0002");
				foreach (string arquivo in Directory.GetFiles(Path.Combine(dados, "0001")))
					File.Copy(arquivo, Path.Combine(segunda, Path.GetFileName(arquivo)));
				File.WriteAllText(Path.Combine(segunda, "empresa.xml"), File.ReadAllText(Path.Combine(segunda, "empresa.xml"))
					.Replace("codigo=\"0001\" nome=\"Empresa Exemplo Ltda\"", "codigo=\"0002\" nome=\"Empresa Coligada Ltda\""));
			}
			// Holds an exception thrown by roteiro inside the Tick handler instead of letting it
			// into Main's message loop.
			Exception falha = null;
			// A Windows Forms timer ticks on the UI thread every 100 ms; started before Main, it
			// first fires once Main's message loop is running.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				Form janela = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is global::FPAutoImp.MainForm && Apoio.Mostrada(f));
				if (janela == null)
					return;
				// Stopped before roteiro, since dialogs opened by the scenario pump messages and
				// later ticks would otherwise start it again.
				timer.Stop();
				try
				{
					roteiro(janela);
				}
				catch (Exception ex)
				{
					falha = ex;
				}
				// Closed even after a failure, so Main returns instead of waiting on the window.
				janela.Close();
			};
			timer.Start();
			// Main blocks until the window closes, so the whole scenario runs inside this call;
			// the exit code is checked before any held failure.
			Assert.Equal(0, global::FPAutoImp.EntryPoint.Main(new string[0]));
			timer.Dispose();
			if (falha != null)
				throw new Exception("Roteiro falhou", falha);
		}

		/// <summary>On the Empresas tab, as the user: the origin typed, the company chosen, the button clicked; returns the messages.</summary>
		private static string[] Mapeia(Form janela, string origem, string empresa, string botao = "adicionarButton")
		{
			Apoio.Campo<WKTabControl>(janela, "tabControl").SelectedTab = Apoio.Campo<TabPage>(janela, "tabEmpresas");
			Apoio.Processa();
			Apoio.Campo<TextBox>(janela, "empOrigemTextBox").Text = origem;
			// A null empresa leaves no company chosen, which yields the 'must be selected'
			// message.
			Apoio.Campo<ComboBox>(janela, "empRadarComboBox").SelectedItem = empresa;
			// adicionarButton adds a mapping; alterarButton changes the selected one. The messages
			// shown by the click are returned.
			return Apoio.Clica(janela, botao).ToArray();
		}

		private static string[] Mapeamentos(Form janela)
		{
			return Apoio.Campo<ListView>(janela, "empresasListView").Items.Cast<ListViewItem>().Select(i => i.Text + ">" + i.SubItems[1].Text).ToArray();
		}

		private string Arquivo(string nome, params string[] linhas)
		{
			string caminho = Path.Combine(dados, nome);
			File.WriteAllLines(caminho, linhas);
			return caminho;
		}

		private static void Marca(Form janela, string registro, string arquivo)
		{
			Apoio.Campo<CheckBox>(janela, registro + "CheckBox").Checked = true;
			// The names follow the register key: 'cargos' gives cargosCheckBox and
			// arqCargosTextBox, 'sindicatosPatronais' gives arqSindicatosPatronaisTextBox.
			Apoio.Campo<ArquivoTextBox>(janela, "arq" + char.ToUpper(registro[0]) + registro.Substring(1) + "TextBox").Text = arquivo;
		}

		/// <summary>Job: Empresas tab, over the shipped companies: Adicionar, Novo, Alterar and Remover the mappings; an origin mapped twice is refused.</summary>
		[Fact]
		public void MapeiaEmpresasOrigem()
		{
			Programa(janela =>
			{
				Assert.Equal(new object[] { "0001", "0002", "0003" }, Apoio.Campo<ComboBox>(janela, "empRadarComboBox").Items.Cast<object>());
				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				Assert.Equal(new[] { "Esta empresa origem já foi adicionada." }, Mapeia(janela, "01", "0002"));
				Assert.Equal(new[] { "Empresa Radar deve ser selecionada." }, Mapeia(janela, "03", null));

				// Selecting a mapping turns Adicionar into Novo and lets Alterar act on that row.
				Apoio.Campo<ListView>(janela, "empresasListView").Items[0].Selected = true;
				Apoio.Processa();
				Assert.Equal("Novo", Apoio.Campo<Button>(janela, "adicionarButton").Text);
				// Alterar on row 0 (01>0001): origin 02 is refused as already mapped, then 11
				// replaces the row in place.
				Assert.Equal(new[] { "Esta empresa origem já foi adicionada." }, Mapeia(janela, "02", "0001", "alterarButton"));
				Mapeia(janela, "11", "0002", "alterarButton");
				Assert.Equal(new[] { "11>0002", "02>0002" }, Mapeamentos(janela));

				Apoio.Campo<ListView>(janela, "empresasListView").Items[1].Selected = true;
				Apoio.Processa();
				// Removing row 1 (02>0002) leaves one mapping and the button back on Adicionar.
				Apoio.Clica(janela, "removerButton");
				Assert.Equal(new[] { "11>0002" }, Mapeamentos(janela));
				Assert.Equal("Adicionar", Apoio.Campo<Button>(janela, "adicionarButton").Text);
			}, false);
		}

		/// <summary>Job: OK asks for a register, a company, and the file and layout of each ticked register.</summary>
		[Fact]
		public void OkVerificaCampos()
		{
			Programa(janela =>
			{
				// The checks stop at the first unmet rule: register, then company, then each
				// ticked register's file, then its layout.
				Assert.Equal(new[] { "Pelo menos um cadastro ou movimento deve ser selecionado." }, Apoio.ClicaOk(janela));
				Apoio.Campo<CheckBox>(janela, "cargosCheckBox").Checked = true;
				Assert.Equal(new[] { "Pelo menos uma empresa deve ser informada." }, Apoio.ClicaOk(janela));
				Assert.Same(Apoio.Campo<TabPage>(janela, "tabEmpresas"), Apoio.Campo<WKTabControl>(janela, "tabControl").SelectedTab);
				Mapeia(janela, "01", "0001");
				Assert.Equal(new[] { "O campo 'Arquivo' de Cargos deve ser informado" }, Apoio.ClicaOk(janela));
				Apoio.Campo<ArquivoTextBox>(janela, "arqCargosTextBox").Text = "cargos.txt";
				// The layout field is emptied so the Modelo rule is reached once a file is given.
				Apoio.Campo<ImportacaoTextBox>(janela, "importacaoCargosTextBox").Text = "";
				Assert.Equal(new[] { "O campo 'Modelo' de Cargos deve ser informado" }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>
		/// Job: the registers go into every mapped company (cargos with their mask); a file of several
		/// origin companies (faixas salariais) is split per origin; an origin without lines is listed
		/// by company and register.
		/// </summary>
		[Fact]
		public void ImportaCadastrosNasEmpresas()
		{
			Programa(janela =>
			{
				// Origins 02 and 03 both feed 0002, a clone of 0001, so every register lands in
				// both companies.
				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				Mapeia(janela, "03", "0002");
				Marca(janela, "cargos", Arquivo("cargos.txt", "1 - Código;2 - Tipo;3 - Classificação;4 - Descrição;5 - CBO", "20;G;03;Vendas;", "21;C;03.001;Vendedor;521110"));
				// Classifications 03 and 03.001 of the file fit the mask 99.999; 03.001 is checked
				// stored as written in each company.
				Apoio.Campo<TextBox>(janela, "mascaraCargosTextBox").Text = "99.999";
				Marca(janela, "deptos", Arquivo("deptos.txt", "1 - Código;2 - Classificação;3 - Descrição", "30;03;Vendas", "31;03.001;Loja"));
				Apoio.Campo<TextBox>(janela, "mascaraDeptosTextBox").Text = "99.999";
				Marca(janela, "sindicatosPatronais", Arquivo("patronais.txt", "1 - Tipo;2 - Código;3 - Nome;4 - CNPJ;19 - Entidade", "P;77;Sindicato do Comércio;;Sindicato"));
				// Lines start with their quoted origin, so the file is split: 01 gives faixa 91 to
				// 0001, 02 gives 92 to 0002, and 03 has no lines.
				Marca(janela, "faixasSalariais", Arquivo("faixas.txt",
					"\"01\";1 - Código;2 - Classe;3 - Tipo;4 - Quantidade", "\"01\";91;1;SalarioMinimo;2",
					"\"02\";1 - Código;2 - Classe;3 - Tipo;4 - Quantidade", "\"02\";92;2;SalarioMinimo;3"));

				string[] ocorrencias = null;
				// Clicking OK opens the occurrences dialog; its first column is collected and the
				// dialog closed so the click returns.
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "03 - 0002 - Faixas Salariais", "Nenhum dado foi adicionado a empresa 0002." }, ocorrencias);
			});
			foreach (string empresa in new[] { "0001", "0002" })
			{
				AbreEmpresaResult aberta = RadarInstance.AbreEmpresa(empresa);
				Cargo[] cargos = new CargoBiz(aberta).Busca();
				Assert.Equal("03.001", cargos.Single(c => c.CodigoUtilizado == "21").Classificacao);
				Assert.Equal("01.001", cargos.First(c => c.Classificacao.StartsWith("01.")).Classificacao);
				// Sorted, the first four classifications beginning 01 or 03 must be the existing
				// 01 pair followed by the imported 03 pair.
				Assert.Equal(new[] { "01", "01.001", "03", "03.001" }, new DepartamentoBiz(aberta).Busca().Select(d => d.Classificacao).Where(c => c.StartsWith("01") || c.StartsWith("03")).OrderBy(c => c).Take(4));
				Assert.Equal("Sindicato do Comércio", new SindicatoBiz(aberta).Existe(77).Nome);
				FaixaSalarial[] faixas = new FaixaSalarialBiz(aberta).Busca();
				Assert.Equal(empresa == "0001" ? 91 : 92, faixas.Single(f => f.Codigo >= 91).Codigo);
			}
		}
	

		/// <summary>
		/// Job: horários (with their shifts) and the escalas that name them go into every mapped
		/// company; the third-party kinds read one file of several origins, each origin's third
		/// parties into its company, with the kind of its box.
		/// </summary>
		[Fact]
		public void ImportaHorariosETerceiros()
		{
			Programa(janela =>
			{
				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				// The shift runs 22:00 to 05:00 across midnight, 2 + 5 hours, which the check
				// reads as TotalHoras 07:00.
				Marca(janela, "horarios", Arquivo("horarios.txt", "1 - Código;2 - Descrição;10 - Turnos", "50;Noturno;22:00^05:00"));
				// Escala 60 names horário 50 twice; its second entry must hold the Id that code 50
				// got in the same company.
				Marca(janela, "escalas", Arquivo("escalas.txt", "1 - Código;2 - Descrição;9 - Horários;10 - Turmas", "60;Noites;50|50;Turma1^01/12/2026"));
				Apoio.Campo<CheckBox>(janela, "terceirosCheckBox").Checked = true;
				string cabecalho = ";1 - Código;2 - Nome;3 - Tipo de inscrição;4 - Inscrição";
				Marca(janela, "alimentacao", Arquivo("alimentacao.txt", "\"01\"" + cabecalho, "\"01\";40;Cozinha Boa;CNPJ;12345678000195", "\"02\"" + cabecalho, "\"02\";41;Marmitas Sul;CNPJ;98765432000198"));
				// Both origins use code 42, each into its own company, so the category, 701 or
				// 711, tells which one arrived.
				Marca(janela, "individual", Arquivo("individual.txt", "\"01\"" + cabecalho + ";6 - Categoria", "\"01\";42;Ana Lima;CPF;52998224725;701",
					"\"02\"" + cabecalho + ";6 - Categoria", "\"02\";42;Bruno Reis;CPF;11144477735;711"));
				Marca(janela, "transporte", Arquivo("transporte.txt", "\"01\"" + cabecalho, "\"01\";43;Rápido Azul;CNPJ;11222333000181", "\"02\"" + cabecalho, "\"02\";43;Via Norte;CNPJ;44555666000106"));

				string[] ocorrencias = new string[0];
				var mensagens = Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
					dialogo.Close();
				});
				Assert.Empty(ocorrencias);
				Assert.Equal(new[] { "Importação concluída com sucesso." }, mensagens);
			});
			foreach (string empresa in new[] { "0001", "0002" })
			{
				AbreEmpresaResult aberta = RadarInstance.AbreEmpresa(empresa);
				Horario horario = new HorarioBiz(aberta).Busca().Single(h => h.Codigo == 50);
				Assert.Equal("07:00", horario.TotalHoras.ToString());
				Assert.Equal(horario.Id, new EscalaBiz(aberta).Busca().Single(e => e.CodEscala == 60).GetHorariosEscala()[1].IdHorario);
				Terceiro[] terceiros = new TerceiroBiz(aberta).Busca(null).Where(t => t.Codigo >= 40).ToArray();
				// Codes from 40 come in order, alimentação's 40 or 41 by origin, then 42 and 43;
				// the indexes below rely on it.
				Assert.Equal(new uint[] { empresa == "0001" ? 40u : 41u, 42, 43 }, terceiros.Select(t => t.Codigo));
				Assert.Equal(TipoTerceiro.Alimentacao, terceiros[0].Caracteristica);
				Assert.Equal(empresa == "0001" ? 701 : 711, ((ContribuinteIndividual)terceiros[1]).CodigoCategoria);
				Assert.True(terceiros[2].Transporte);
			}
		}
	}
}
