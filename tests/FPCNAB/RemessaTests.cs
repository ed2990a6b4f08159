using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPCNAB
{
	public class RemessaTests
	{
		/// <summary>
		/// Job: without a company Limpar and Atualizar are off; Abrir Empresa, Barra de Status, Sobre,
		/// Atualizar (the fields filled again) and Fechar Empresa; Imprimir
		/// and the record buttons are hidden.
		/// </summary>
		[Fact]
		public void Comandos()
		{
			Tela.Dados();
			Apoio.Programa(global::FPCNAB.EntryPoint.Main, janela =>
			{
				Tela.EsqueceRegistro(janela);
				RadarCommandList comandos = Apoio.Comandos(janela);
				Assert.False(comandos.LimparCommand.Update().Enabled || comandos.AtualizarCommand.Update().Enabled);
				RadarToolBar barra = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				Assert.False(Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible || barra.IncluirToolBarButton.Visible
					|| barra.ExcluirToolBarButton.Visible || barra.FiltroToolBarButton.Visible);

				Apoio.AbreEmpresa(janela);
				Assert.True(RadarInstance.TemEmpresaAberta && comandos.LimparCommand.Update().Enabled);
				comandos.ExibirBarraStatusCommand.Execute();
				Assert.False(Apoio.Campo<Control>(janela, "radarStatusBar").Visible);
				comandos.ExibirBarraStatusCommand.Execute();
				Assert.True(Apoio.Campo<Control>(janela, "radarStatusBar").Visible);
				Assert.NotNull(Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()));

				TextBox numero = Apoio.Campo<TextBox>(janela, "numSequencialwkTextBox");
				numero.Text = "9";
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Assert.Equal("1", numero.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>
		/// Job: Cancelar (Esc, the window's cancel button) and Arquivo > Sair end the program.
		/// </summary>
		[Theory]
		[InlineData("Escape")]
		[InlineData("alt+a s")]
		public void CancelarESairEncerram(string teclas)
		{
			Apoio.NovosDados();
			string programa = new Uri(typeof(global::FPCNAB.EntryPoint).Assembly.CodeBase).LocalPath;
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\"") { UseShellExecute = false };
			info.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			using (Process cnab = Process.Start(info))
			{
				using (Process teclado = Process.Start(new ProcessStartInfo("sh", "-c \"w=$(timeout 60 xdotool search --sync --onlyvisible --name '^ - 0001 - Empresa'); sleep 3;"
					+ " for k in " + teclas + "; do xdotool key --window $w $k; sleep 1; done\"") { UseShellExecute = false }))
					teclado.WaitForExit(90000);
				bool encerrou = cnab.WaitForExit(20000);
				if (!encerrou)
					cnab.Kill();
				Assert.True(encerrou);
			}
		}

		/// <summary>
		/// Job: opening the company fills Data and Hora Envio with now, the payment layouts, the number
		/// after the last one kept and the folder kept (Limpar reads them again); without layouts a
		/// message says so.
		/// </summary>
		[Fact]
		public void CamposAoAbrirEmpresa()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Assert.Equal(DateTime.Today, Apoio.Campo<DataTextBox>(janela, "dataEnvioTextBox").Data);
				Assert.InRange((Hora.Atual.ToTimeSpan() - Apoio.Campo<HoraTextBox>(janela, "horaEnvioControl").HoraValue.ToTimeSpan()).TotalMinutes, 0, 2);
				Assert.Equal(new object[] { "Itaú - Pagamento de salários CNAB 240" }, Apoio.Campo<ComboBox>(janela, "leiauteComboBox").Items.Cast<object>());
				Assert.Equal(new[] { "1", "" }, new[] { "numSequencialwkTextBox", "arquivoTextBox" }.Select(c => Apoio.Campo<TextBox>(janela, c).Text));

				ControlHelper.WriteValueOnRegistry(janela, "0001", "41", "NumSequencial");
				ControlHelper.WritePathOnRegistry(janela, "0001", dados + Path.DirectorySeparatorChar);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal(new[] { "42", dados + Path.DirectorySeparatorChar }, new[] { "numSequencialwkTextBox", "arquivoTextBox" }.Select(c => Apoio.Campo<TextBox>(janela, c).Text));
			});

			File.Delete(Path.Combine(dados, "0001", "leiautesCNABPagamento.xml"));
			System.Collections.Generic.List<string> mensagens = new System.Collections.Generic.List<string>();
			Tela.Programa(janela => Assert.Empty(Apoio.Campo<ComboBox>(janela, "leiauteComboBox").Items), mensagens);
			Assert.Contains("Não existem leiautes de CNAB cadastrados.", mensagens);
		}

		/// <summary>
		/// Job: the employees of the calculations (the vacation one too) whose account is at the bank,
		/// all ticked; another bank, or a branch without them, gives the warning and locks the list.
		/// </summary>
		[Fact]
		public void EmpregadosDoCalculoNoBanco()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				SelecaoFuncionariosControl selecao = Apoio.Campo<SelecaoFuncionariosControl>(janela, "selecaoFuncionariosControl");
				Assert.Empty(Tela.Escolhe(janela, "11/2026-000001", null, "341"));
				Assert.Equal(new[] { "1 - Ana Souza", "2 - Bruno Lima" }, Tela.Listados(janela));
				Assert.True(selecao.Enabled);
				Assert.Equal(new uint[] { 1, 2 }, selecao.Selecionados);

				Apoio.Digita(janela, "calculoTextBox", "11/2026-000002");
				Assert.Equal(new[] { "2 - Bruno Lima" }, Tela.Listados(janela));

				const string aviso = "No cálculo especificado não existem empregados que possuam conta no banco de envio.";
				Assert.Equal(new[] { aviso }, Apoio.Digita(janela, "portadoresTextBox", "001"));
				Assert.False(selecao.Enabled);
				Apoio.Digita(janela, "portadoresTextBox", "341");
				Assert.True(selecao.Enabled);
				Assert.Equal(new[] { aviso }, Apoio.Digita(janela, "filialTextBox", "2"));
				Assert.False(selecao.Enabled);
			});
		}

		/// <summary>
		/// Job: OK writes one payment per calculation and ticked employee with net pay (Ana has none in
		/// the vacation one) in the layout, field by field: the branch's FGTS account debited, each
		/// employee's credited, his data and the totals; it keeps the folder and the number, and asks
		/// before overwriting the file.
		/// </summary>
		[Fact]
		public void GeraArquivo()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "remessa.txt");
			Tela.Programa(janela =>
			{
				Tela.Escolhe(janela, "11/2026-000001, 11/2026-000002", null, "341");
				Assert.Equal(new[] { "Arquivo de CNAB gerado com sucesso." }, Tela.Ok(janela, arquivo));
				Assert.Equal(new[] { "1", dados + Path.DirectorySeparatorChar }, new[] { ControlHelper.GetValueOnRegistry(janela, "0001", "NumSequencial"), ControlHelper.GetPathOnRegistry(janela, "0001") });

				string[] linhas = File.ReadAllLines(arquivo);
				Func<int, int, int, string> campo = (linha, inicio, tamanho) => linhas[linha].Substring(inicio - 1, tamanho);
				Assert.Equal(10, linhas.Length);
				Assert.All(linhas, l => Assert.Equal(240, l.Length));
				Assert.Equal(new[] { "00001A", "00002B", "00003A", "00004B", "00005A", "00006B" }, Enumerable.Range(2, 6).Select(l => campo(l, 9, 6)));
				Assert.Equal(new[] { "34100000", "01500", "000000123456", DateTime.Today.ToString("ddMMyyyy"), "000001" },
					new[] { campo(0, 1, 8), campo(0, 53, 5), campo(0, 59, 12), campo(0, 144, 8), campo(0, 158, 6) });
				Assert.Equal(new[] { "3410001300001A", "341", "01500", "3", "000000044556", "7", "ANA SOUZA".PadRight(30), "05122026", "000000000362659" },
					new[] { campo(2, 1, 14), campo(2, 21, 3), campo(2, 24, 5), campo(2, 29, 1), campo(2, 30, 12), campo(2, 42, 1), campo(2, 44, 30), campo(2, 94, 8), campo(2, 120, 15) });
				Assert.Equal(new[] { "00052998224725", "RUA XV DE NOVEMBRO".PadRight(30), "01200", "CENTRO".PadRight(15), "CURITIBA".PadRight(20), "80020", "310", "PR", "10031988", "M", "HELENA LIMA".PadRight(30) },
					new[] { campo(5, 19, 14), campo(5, 33, 30), campo(5, 63, 5), campo(5, 83, 15), campo(5, 98, 20), campo(5, 118, 5), campo(5, 123, 3), campo(5, 126, 2), campo(5, 128, 8), campo(5, 136, 1), campo(5, 137, 30) });
				Assert.Equal(new[] { "00039053344705", "000000000274979", "27112026", "000000000100000" },
					new[] { campo(3, 19, 14), campo(4, 120, 15), campo(6, 94, 8), campo(6, 120, 15) });
				Assert.Equal(new[] { "000008", "000000000000737638", "000001", "000010" },
					new[] { campo(8, 18, 6), campo(8, 24, 18), campo(9, 18, 6), campo(9, 24, 6) });

				File.WriteAllText(arquivo, "anterior");
				Assert.Equal(new[] { "O arquivo selecionado já existe. Deseja sobrescreve-lo?" }, Tela.Ok(janela, arquivo, DialogResult.No));
				Assert.Equal("anterior", File.ReadAllText(arquivo));
			});
		}

		/// <summary>
		/// OK's refusals: a file without extension or in a folder that does not exist; a net pay that
		/// rounds to zero cents pays nothing (the warning, no file), though the number is kept.
		/// </summary>
		[Fact]
		public void RecusasDoOk()
		{
			string dados = Tela.Dados();
			string folhas = Path.Combine(dados, "0001", "folhasFuncionario.xml");
			File.WriteAllText(folhas, File.ReadAllText(folhas).Replace("totalProventos=\"1000.00\" totalDescontos=\"0\"", "totalProventos=\"1000.004\" totalDescontos=\"1000\""));
			Tela.Programa(janela =>
			{
				Tela.Escolhe(janela, "11/2026-000002", null, "341");
				Assert.Equal(new[] { "Extensão do arquivo não informada." }, Tela.Ok(janela, Path.Combine(dados, "remessa")));
				Assert.Equal(new[] { "Caminho inválido." }, Tela.Ok(janela, Path.Combine(dados, "nenhuma", "remessa.txt")));
				Assert.Equal(new[] { "Nenhum empregado selecionado possui valores a receber." }, Tela.Ok(janela, Path.Combine(dados, "remessa.txt")));
				Assert.False(File.Exists(Path.Combine(dados, "remessa.txt")));
				Assert.Equal("1", ControlHelper.GetValueOnRegistry(janela, "0001", "NumSequencial"));
			});
		}
	}
}
