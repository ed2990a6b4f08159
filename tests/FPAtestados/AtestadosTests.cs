using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPAtestados
{
	public class AtestadosTests
	{
		private static string Arquivo(string dados, string nome)
		{
			return Path.Combine(dados, "0001", nome);
		}

		private static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
			Application.RaiseIdle(EventArgs.Empty);
		}

		/// <summary>
		/// Job c: a certificate with its kind, one cargo and 1 year and 6 months (stored as 18
		/// months), read back after a restart; months beyond 11 and a missing validity are refused,
		/// an attendance certificate needs none; an existing code typed opens that certificate.
		/// </summary>
		[Fact]
		public void Atestado()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Menu(janela, "editarIncluirMenuItem");
				ComboBox tipo = Tela.Campo<ComboBox>(janela, "tipoAtestadoComboBox");
				tipo.SelectedItem = TipoAtestadoExame.Retorno;
				Tela.Campo<TextBox>(janela, "cargosTextBox").Text = "2";
				Apoio.Digita(Tela.Campo<TextBox>(janela, "mesesTextBox"), "12");
				Assert.Equal(new[] { "A quantidade de meses informada deve ser entre 1 e 11." }, Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Apoio.Digita(Tela.Campo<TextBox>(janela, "mesesTextBox"), "0");
				Assert.Equal(new[] { "A validade do atestado deve ser informada." }, Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Apoio.Digita(Tela.Campo<TextBox>(janela, "anosTextBox"), "1");
				Apoio.Digita(Tela.Campo<TextBox>(janela, "mesesTextBox"), "6");
				Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Assert.Equal("2|Retorno ao trabalho|2 - Auxiliar de escritório|1 ano e 6 meses", Tela.Lista(janela)[1]);

				Assert.Equal("3", Tela.Campo<TextBox>(janela, "codigoTextBox").Text);
				tipo.SelectedItem = TipoAtestadoExame.AtestadoComparecimento;
				Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Assert.Equal("3|Atestado de comparecimento|Todos|", Tela.Lista(janela)[2]);

				Apoio.Digita(Tela.Campo<TextBox>(janela, "codigoTextBox"), "1");
				Assert.Equal("Periódico|1|0|4, 5", tipo.Text + "|" + Tela.Campo<TextBox>(janela, "anosTextBox").Text + "|" + Tela.Campo<TextBox>(janela, "mesesTextBox").Text
					+ "|" + Tela.Campo<TextBox>(janela, "cargosTextBox").Text);
			});
			XElement gravado = XDocument.Load(Arquivo(dados, "atestados.xml")).Root.Elements().Single(e => (string)e.Attribute("codigo") == "2");
			Assert.Equal("Retorno|18|2", gravado.Attribute("tipoAtestado").Value + "|" + gravado.Attribute("validade").Value + "|" + gravado.Element("cargo").Attribute("id").Value);
			Tela.Programa(janela =>
			{
				Atestado lido = Apoio.Registros<Atestado>(janela).Single(a => a.Codigo == 2);
				Assert.Equal("Retorno|18|2", lido.TipoAtestado + "|" + lido.Validade + "|" + string.Join(",", lido.GetCargos()));
			});
		}

		/// <summary>
		/// Job d: an exam needs its description; its purpose and the age from which it is mandatory
		/// (cleared when unticked) are saved, shown in the list and read back after a restart.
		/// </summary>
		[Fact]
		public void Exame()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Menu(janela, "cadastroExameMenuItem");
				Menu(janela, "editarIncluirMenuItem");
				Assert.Equal("4", Tela.Campo<TextBox>(janela, "codigoTextBox").Text);
				Tela.Campo<ComboBox>(janela, "tipoAtestadoComboBox").SelectedItem = TipoAtestadoExame.Periodico;
				Apoio.Digita(Tela.Campo<TextBox>(janela, "anosTextBox"), "2");
				Assert.Equal(new[] { "A descrição do exame deve ser informada." }, Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Apoio.Digita(Tela.Campo<TextBox>(janela, "descricaoTextBox"), "Espirometria");
				Apoio.Digita(Tela.Campo<TextBox>(janela, "finalidadeTextBox"), "Função pulmonar");
				CheckBox obrigatorio = Tela.Campo<CheckBox>(janela, "obrigatorioCheckBox");
				TextBox idade = Tela.Campo<TextBox>(janela, "idadeTextBox");
				obrigatorio.Checked = true;
				Apoio.Digita(idade, "40");
				obrigatorio.Checked = false;
				Assert.Equal("0|False", idade.Text + "|" + idade.Enabled);
				obrigatorio.Checked = true;
				Apoio.Digita(idade, "50");
				Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Assert.Equal("4|Periódico|Espirometria|Todos|2 anos|True", Tela.Lista(janela)[3]);
			});
			Tela.Programa(janela =>
			{
				Menu(janela, "cadastroExameMenuItem");
				Exame lido = Apoio.Registros<Exame>(janela).Single(e => e.Codigo == 4);
				Assert.Equal("Espirometria|Função pulmonar|True|50|24", lido.Descricao + "|" + lido.Finalidade + "|" + lido.Obrigatorio + "|" + lido.IdadeObrigatorio + "|" + lido.Validade);
			});
		}

		/// <summary>
		/// Job e: Filtro (through the command list, the form hides it) narrows the exams by
		/// description and by cargo, where an exam for every cargo matches any; Limpar brings all back.
		/// </summary>
		[Fact]
		public void Filtro()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Menu(janela, "cadastroExameMenuItem");
				Action<string, string> filtra = (controle, valor) =>
				{
					Apoio.ComDialogos(Apoio.Comandos(janela).FiltroCommand.Execute, dialogo =>
					{
						((Button)dialogo.Controls.Find("limparButton", true).Single()).PerformClick();
						if (controle != null)
							dialogo.Controls.Find(controle, true).Single().Text = valor;
						((Button)dialogo.Controls.Find("filtrarButton", true).Single()).PerformClick();
						dialogo.Close();
					});
					Apoio.Processa();
				};
				filtra("ex_des", "audio");
				Assert.Equal(new[] { "2" }, Apoio.Registros<Exame>(janela).Select(e => e.Codigo.ToString()));
				filtra("ex_cargo", "5");
				Assert.Equal(new[] { "1", "2", "3" }, Apoio.Registros<Exame>(janela).Select(e => e.Codigo.ToString()));
				filtra("ex_cargo", "4");
				Assert.Equal(new[] { "1", "2" }, Apoio.Registros<Exame>(janela).Select(e => e.Codigo.ToString()));
				filtra(null, null);
				Assert.Equal(3, Tela.Lista(janela).Length);
			});
		}

		/// <summary>
		/// Job f: Exportar writes the certificates with the cargos' descriptions (field 61, from the
		/// cargo record); Importar reads the file back into a register emptied of them.
		/// </summary>
		[Fact]
		public void ImportaExporta()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "atestados.txt");
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "exportarMenuItem", arquivo, "exportarButton");
				string[] linhas = File.ReadAllLines(arquivo);
				Assert.Equal(2, linhas.Length);
				Assert.Contains("Produção", linhas[1]);
				Assert.Contains("Alimentador de linha de produção", linhas[1]);

				XDocument xml = XDocument.Load(Arquivo(dados, "atestados.xml"));
				xml.Root.RemoveNodes();
				xml.Save(Arquivo(dados, "atestados.xml"));
				Menu(janela, "exibirAtualizarMenuItem");
				Assert.Empty(Tela.Lista(janela));
				Assert.StartsWith("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importarMenuItem", arquivo, "importarButton"));
				Assert.Equal(new[] { "1|Periódico|Vários|1 ano" }, Tela.Lista(janela));
			});
		}

		/// <summary>
		/// Job a: a user who holds only the exam permission opens the window but may not include
		/// in the certificate register; the certificate permission lets him; Sobre names the register shown.
		/// </summary>
		[Theory]
		[InlineData("MarcacaoAtestados", true)]
		[InlineData("MarcacaoExames", false)]
		public void PermissaoDeInclusao(string permissao, bool inclui)
		{
			string dados = Apoio.NovosDados();
			XDocument xml = XDocument.Load(Arquivo(dados, "usuarios.xml"));
			xml.Root.Add(new XElement("usuario", new XAttribute("id", 3), new XAttribute("nome", "MARIA"),
				new XElement("permissao", new XAttribute("modulo", "FolhaPagamento"), new XAttribute("tipo", permissao))));
			xml.Save(Arquivo(dados, "usuarios.xml"));
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "MARIA");
			try
			{
				Tela.Programa(janela =>
				{
					Assert.True(ELDETEC.Radar.RadarInstance.TemEmpresaAberta);
					Menu(janela, "exibirAtualizarMenuItem");
					Assert.Equal(inclui, Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").Enabled);
					Assert.Equal("Sobre Atestados", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_USUARIO", null);
			}
		}

		/// <summary>
		/// Job b: Cadastros > Exames and Atestados swap the control and the title, the current one
		/// checked; started with -TEX the window opens on exams.
		/// </summary>
		[Fact]
		public void TrocaCadastros()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Menu(janela, "cadastroExameMenuItem");
				Assert.Equal("exameUserControl|Exames|True|False", Tela.Atual(janela).Name + "|" + WinApp.Current.Titulo + "|"
					+ Apoio.Campo<MenuItem>(janela, "cadastroExameMenuItem").Checked + "|" + Apoio.Campo<MenuItem>(janela, "cadastroAtestadoMenuItem").Checked);
				Menu(janela, "cadastroAtestadoMenuItem");
				Assert.Equal("atestadoUserControl|Atestados|True", Tela.Atual(janela).Name + "|" + WinApp.Current.Titulo + "|"
					+ Apoio.Campo<MenuItem>(janela, "cadastroAtestadoMenuItem").Checked);
			});
			string programa = new Uri(typeof(global::FPAtestados.EntryPoint).Assembly.CodeBase).LocalPath;
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" -TEX") { UseShellExecute = false };
			info.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			using (Process atestados = Process.Start(info))
			using (Process busca = Process.Start(new ProcessStartInfo("timeout", "60 xdotool search --sync --name \"^Exames - 0001\"") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				string achada = busca.StandardOutput.ReadToEnd();
				busca.WaitForExit();
				atestados.Kill();
				Assert.NotEqual("", achada.Trim());
			}
		}
	}
}
