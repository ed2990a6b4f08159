using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPBEM
{
	public class ProcessosTests
	{
		/// <summary>
		/// Comparar Escalas: employee 4's schedule of 220 hours and the reduced one of 180, the 165
		/// hours a 25% reduction expects, and the salary of the agreement date (2.600,00) reduced.
		/// </summary>
		[Fact]
		public void ComparaEscalasESalarioReduzido()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				global::FPBEM.ComparativoBEM item = null;
				Apoio.ComDialogos(Tela.Comando(janela, "compararEscalaCommand").Execute, dialogo =>
				{
					item = (global::FPBEM.ComparativoBEM)Apoio.Campo<WKGrid>(dialogo, "escalasGrid").DataSource[0];
					dialogo.Close();
				});
				Assert.Equal(new object[] { 4u, (ushort)1, 220d, (ushort)2, 180d, 165d, 2600m, 1950m },
					new object[] { item.CodigoEmpregado, item.CodigoEscala, item.HorasEscala.TotalHoras, item.CodigoEscalaReduzida,
						item.HorasEscalaReduzida.TotalHoras, item.EscalaEsperada.TotalHoras, item.Salario, item.SalarioReduzido });
			});
		}

		/// <summary>
		/// Editar > Dados Bancários, employees 2 and 4 checked in its list: the agreement of employee 4 takes the
		/// complete account of his record; employee 2, whose account lacks its digit, is listed.
		/// </summary>
		[Fact]
		public void DadosBancariosDoCadastro()
		{
			Tela.AcrescentaAcordos(Apoio.NovosDados(), Tela.Acordo(2, 2, "2026-02-02"));
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				string[] listados = null;
				Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "editarDadosBancariosMenuItem").PerformClick, dialogo =>
				{
					if (dialogo is OcorrenciaForm)
					{
						listados = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value }).ToArray();
						dialogo.Close();
						return;
					}
					CheckedListBox lista = Apoio.Campo<CheckedListBox>(Apoio.Campo<SelecaoFuncionariosControl>(dialogo, "selecaoFuncionariosControl"), "lista");
					foreach (string empregado in new[] { "2 - Bruno Lima", "4 - Diego Ramos" })
						lista.SetItemChecked(lista.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(empregado), true);
					Apoio.Processa();
					Apoio.NaTela(Apoio.Campo<Button>(dialogo, "okButton")).PerformClick();
				});
				Assert.Equal(new[] { "O empregado não possui todas as informações bancárias necessárias.", "2 - Bruno Lima" }, listados);
				DadosBancarios conta = Tela.Gravados().Single(b => b.Id == 1).DadosBancarios;
				Assert.Equal(new object[] { TipoContaBancaria.ContaCorrente, 1u, "1234-5", "98765-0" },
					new object[] { conta.TipoContaBancaria, conta.CodigoBanco, conta.AgenciaFormatada, conta.ContaFormatada });
				Assert.False(Tela.Gravados().Single(b => b.Id == 2).TemDadosBancarios());
			});
		}

		/// <summary>
		/// Importar > Dados Bancários: a good line updates the employee's agreements (agency and
		/// account as numbers); an unknown employee, an unknown bank and a line of other fields are
		/// listed by their number.
		/// </summary>
		[Fact]
		public void ImportaDadosBancarios()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "contas.txt");
			File.WriteAllLines(arquivo, new[] { "4;ContaPoupanca;341;0789;1;12.345-6;7", "9,ContaCorrente,001,1,1,1,1", "4;ContaCorrente;999;1;1;1;1", "1;2;3" });
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				string[] listados = null;
				Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "importarDadosBancariosMenuItem").PerformClick, dialogo =>
				{
					if (dialogo is OcorrenciaForm)
					{
						listados = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
						dialogo.Close();
						return;
					}
					Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = arquivo;
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Equal(new[] { "Linha 2: Empregado com código 9 não foi encontrado.", "Linha 3: Banco com código 999 não foi encontrado.",
					"Linha 4 não possui as informações no formato esperado." }, listados);
				DadosBancarios conta = Tela.Gravados().Single(b => b.Id == 1).DadosBancarios;
				Assert.Equal(new object[] { TipoContaBancaria.ContaPoupanca, 2u, "789-1", "123456-7" },
					new object[] { conta.TipoContaBancaria, conta.CodigoBanco, conta.AgenciaFormatada, conta.ContaFormatada });
			});
		}

		/// <summary>Gerar pendência eSocial, confirmed, stores the employee's pending contract change (S-2206).</summary>
		[Fact]
		public void GeraPendenciaeSocial()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				Assert.Single(Apoio.Responde(Tela.Comando(janela, "gerarPendenciaeSocialCommand").Execute, DialogResult.Yes));
				var registro = new RegistroeSocialBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).Busca(new[] { TipoRegistroeSocial.eSocial_S2206 }, "F4").Single();
				Assert.Single(registro.Eventos);
				Assert.Equal(ELDETEC.Radar.eSocial.Registros.StatusRegistroeSocial.Pendente, registro.Eventos.Last().Status);
			});
		}

		/// <summary>
		/// Relatórios... of the list's context menu (only with an agreement chosen) writes the agreement's document from the
		/// model of Leiautes/BEM: Diego's reduction by 25% of 04/03/2026 for 60 days.
		/// </summary>
		[Fact]
		public void RelatorioEscreveOAcordo()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				ContextMenu menu = Tela.Campo<WKGrid>(janela, "wkGrid").ContextMenu;
				Apoio.Chama(menu, "OnPopup", System.EventArgs.Empty);
				Assert.DoesNotContain(menu.MenuItems.Cast<MenuItem>(), m => m.Text == "Relatórios...");
				Tela.Seleciona(janela, 1);
				Apoio.Chama(menu, "OnPopup", System.EventArgs.Empty);
				Apoio.ComDialogos(() => menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Relatórios...").PerformClick(),
					dialogo => ((Button)dialogo.AcceptButton).PerformClick());
			});
			string documento = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "Acordo individual.txt"));
			Assert.Contains("Empregado(a): Diego Ramos (código 4), CPF , admitido(a) em 10/01/2022.", documento);
			Assert.Contains("a partir de 04/03/2026, por 60 dias, até 02/05/2026:\nRedução de jornada e salário, redução de 25%.", documento.Replace("\r\n", "\n"));
		}
	}
}
