/*
 * Three tests of the individual view, each on a fresh copy of the data. ValesDoEmpregado edits
 * employee 2's vouchers through the voucher editor, hitting each refusal of Adicionar, saves them
 * with OK and reads them back after a restart. ExcluirRespeitaOBloqueio checks that the lock month
 * blocks deleting employee 4's entry and removing its voucher, while employee 3's entry can be
 * deleted. SemPermissaoDeInclusao removes the include permission from the users file and checks
 * the voucher buttons.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPLancVT
{
	public class IndividualTests
	{
		/// <summary>
		/// Choosing an employee opens his entry; Adicionar refuses a voucher without line, one
		/// starting inside the locked months and one overlapping another of the same line; Adicionar,
		/// Alterar and Remover change the vouchers, OK saves them, read back after a restart.
		/// </summary>
		[Fact]
		public void ValesDoEmpregado()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Funcionario(janela, 1);
				Assert.Equal(new[] { "1 01/03/2024 44", "2 01/03/2025 V2" }, Tela.ValesMostrados(janela));
				Tela.Funcionario(janela, 2);
				Assert.Equal("Empregado: 2 - Bruno Lima", Tela.Campo<Label>(janela, "funcionarioLabel").Text);
				Assert.Empty(Tela.ValesMostrados(janela));

				// Adicionar refuses a voucher whose line is left empty, before any other check
				// shows.
				Assert.Equal(new[] { "A linha de transporte deve ser informada." }, Tela.Vale(janela, "", "01/01/2025", "40"));
				// 01/12/2023 falls in the lock month 12/2023 itself, which counts as locked; the
				// start has to come after that month.
				Assert.Equal(new[] { "Vigência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023)." },
					Tela.Vale(janela, "1", "01/12/2023", "40"));
				Assert.Empty(Tela.Vale(janela, "1", "01/01/2025", "40"));
				// Tela.Vale always selects IdaVolta, so this voucher has the same line and trecho
				// as the one of 01/01/2025 and starts while that one is in force.
				Assert.Equal(new[] { "Já existe um vale-transporte desta linha e deslocamento com vigência a partir de 01/01/2025." },
					Tela.Vale(janela, "1", "01/06/2025", "30"));
				// With variavel set, the quantity goes into Monday's field, and the list shows it
				// as V3.
				Assert.Empty(Tela.Vale(janela, "2", "01/02/2025", "3", variavel: true));
				Apoio.Seleciona(Tela.Vales(janela), "valesTransporteGrid", r => ((ValeTransporte)r).IdLinhaTransporte == 1);
				// Alterar on the selected line-1 voucher changes only its quantity, from 40 to 42.
				Assert.Empty(Tela.Vale(janela, "1", "01/01/2025", "42", "alterarButton"));
				Apoio.Seleciona(Tela.Vales(janela), "valesTransporteGrid", r => ((ValeTransporte)r).IdLinhaTransporte == 2);
				Apoio.Clica(Apoio.NaTela(Apoio.Campo<Button>(Tela.Vales(janela), "removerButton")));
				Assert.Equal(new[] { "1 01/01/2025 42" }, Tela.ValesMostrados(janela));
				// The removed variable voucher is added again, so the list ends with two vouchers
				// and OK saves both.
				Assert.Empty(Tela.Vale(janela, "2", "01/02/2025", "3", variavel: true));
				Assert.Empty(Tela.Ok(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				LancamentoValeTransporte bruno = Tela.Gravados().Single(l => l.IdFuncionario == 2);
				Assert.Equal(new[] { "1 01/01/2025 42", "2 01/02/2025 V3" }, bruno.GetValesTransporte().Select(Tela.Texto));
				// IdaVolta, chosen by Tela.Vale, survives the save and the restart.
				Assert.Equal(TipoDeslocamento.IdaVolta, bruno.GetValesTransporte()[0].TipoDeslocamento);
				Tela.Funcionario(janela, 2);
				Assert.Equal(new[] { "1 01/01/2025 42", "2 01/02/2025 V3" }, Tela.ValesMostrados(janela));
			});
		}

		/// <summary>
		/// Excluir refuses the entry with a voucher that starts inside the locked months, and a
		/// voucher there cannot be removed; an entry after them is deleted once confirmed.
		/// </summary>
		[Fact]
		public void ExcluirRespeitaOBloqueio()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Funcionario(janela, 4);
				// Employee 4's only voucher starts 01/06/2023, before the lock month 12/2023, so
				// even answering Yes leaves the entry saved.
				string bloqueio = "data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023).";
				Assert.Equal(new[] { "Não é permitido excluir lançamentos com " + bloqueio },
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Apoio.Seleciona(Tela.Vales(janela), "valesTransporteGrid", r => true);
				Assert.Equal(new[] { "Não é permitido remover lançamentos com " + bloqueio },
					Apoio.Clica(Apoio.Campo<Button>(Tela.Vales(janela), "removerButton")));
				Assert.Contains(Tela.Gravados(), l => l.IdFuncionario == 4);

				// Employee 3's entry is deleted after Yes, so only employees 1 and 4 remain saved.
				Tela.Funcionario(janela, 3);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este lançamento de vale-transporte?" },
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Assert.Equal(new uint[] { 1, 4 }, Tela.Gravados().Select(l => l.IdFuncionario));
			});
		}

		/// <summary>Without the permission to include entries the voucher buttons are disabled.</summary>
		[Fact]
		public void SemPermissaoDeInclusao()
		{
			string dados = Apoio.NovosDados();
			string usuarios = Path.Combine(dados, "0001", "usuarios.xml");
			// Renaming the permission's type in the users file takes the include permission away
			// before the program starts.
			File.WriteAllText(usuarios, File.ReadAllText(usuarios).Replace("tipo=\"ControleValeTransporte_IncluirLancamentos\"", "tipo=\"CTPS\""));
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Funcionario(janela, 1);
				Assert.False(Apoio.Campo<Button>(Tela.Vales(janela), "adicionarButton").Enabled);
				Tela.Menu(janela, "lancamentoVTColetivoMenuItem");
				Assert.False(Apoio.Campo<Button>(Tela.Vales(janela), "adicionarButton").Enabled);
			});
		}
	}
}
