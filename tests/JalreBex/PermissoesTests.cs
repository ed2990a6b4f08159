using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.JalreBex
{
	public class PermissoesTests
	{
		private static bool Possui(Modulo modulo, System.Enum tipo)
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(modulo, tipo));
		}

		/// <summary>
		/// What OK asks in a company of an office (the sample's, with 0002): answered No, the
		/// permissions are saved in the open company only.
		/// </summary>
		private const string TodasAsBases = "Confirma a alteração das permissões do usuário em todas as bases de dados registradas?";

		/// <summary>
		/// Job: with a user chosen, Funcionários made partial, Avançar shows its tabs, the tabs
		/// ticked are kept by Retornar and saved by OK, and the user shows them when chosen again.
		/// </summary>
		[Fact]
		public void AvancaRetornaEGravaAbas()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::JalreBex.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, "ADMIN");
				Apoio.Campo<TabControl>(janela, "wkTabControl1").SelectedIndex = 1;
				CheckedListBox modulos = Tela.Lista(janela, "permissoesCheckedListBox");
				CheckedListBox abas = Tela.Lista(janela, "abasCheckedListBox");
				Assert.Equal(new[] { "Cargos", "Funcionários", "Permissões", "Folha" }, modulos.Items.Cast<string>());
				Assert.Equal(4, modulos.CheckedItems.Count);

				Tela.Clica(modulos, "Funcionários");
				Assert.Equal(CheckState.Indeterminate, modulos.GetItemCheckState(1));
				Tela.Botao(janela, "avancarButton");
				Assert.True(abas.Visible);
				Assert.Equal(30, abas.Items.Count);
				Tela.Clica(abas, "Agenda");
				Tela.Clica(abas, "Exames");
				Tela.Botao(janela, "regredirButton");
				Assert.True(modulos.Visible);

				Assert.Equal(new[] { TodasAsBases }, Apoio.ClicaOk(janela));
				Assert.True(Possui(Modulo.Funcionarios, TipoPermissaoFuncionario.Agenda));
				Assert.True(Possui(Modulo.Funcionarios, TipoPermissaoFuncionario.Exames));
				Assert.False(Possui(Modulo.Funcionarios, TipoPermissaoFuncionario.Afastamento));
				Assert.True(Possui(Modulo.Empresarial_RH, TipoPermissaoEmpresarialRH.RH_CC_Cargos_Com_Permissao_Total));

				Tela.Seleciona(janela, "ADMIN");
				Assert.Equal(CheckState.Indeterminate, modulos.GetItemCheckState(1));
				modulos.SelectedIndex = 1;
				Tela.Botao(janela, "avancarButton");
				Assert.Equal(new[] { "Agenda", "Exames" }, abas.CheckedItems.Cast<string>());
			});
		}

		/// <summary>
		/// Job: Cargos taken away in JalreBex and saved, DFCargo refuses the user; given back and
		/// saved, DFCargo opens the company for him again.
		/// </summary>
		[Fact]
		public void CargosRetiradoERecusadoDevolvidoVolta()
		{
			Apoio.NovosDados();
			ClicaCargos(2, CheckState.Unchecked);
			Assert.Contains("O usuário não possui permissão de acesso a este módulo.", MensagensDoDFCargo());
			ClicaCargos(1, CheckState.Checked);
			Assert.Empty(MensagensDoDFCargo());
		}

		/// <summary>Clicks Cargos in JalreBex, which then shows estado, and saves with OK.</summary>
		private static void ClicaCargos(int cliques, CheckState estado)
		{
			Apoio.Programa(global::JalreBex.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, "ADMIN");
				CheckedListBox modulos = Tela.Lista(janela, "permissoesCheckedListBox");
				for (int i = 0; i < cliques; i++)
					Tela.Clica(modulos, "Cargos");
				Assert.Equal(estado, modulos.GetItemCheckState(0));
				Assert.Equal(new[] { TodasAsBases }, Apoio.ClicaOk(janela));
			});
			Apoio.EsqueceJanelas();
		}

		/// <summary>The messages DFCargo shows when it opens the company.</summary>
		private static List<string> MensagensDoDFCargo()
		{
			List<string> mensagens = null;
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela => mensagens = Apoio.AbreEmpresa(janela));
			Apoio.EsqueceJanelas();
			return mensagens;
		}

		/// <summary>
		/// The rules of OK: without a user chosen, or with no module left, nothing is saved
		/// and the user is told; a module held in part stays as it was when another one changes.
		/// </summary>
		[Fact]
		public void OkRecusaSemUsuarioOuPermissaoEMantemParte()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace("<permissao modulo=\"Empresarial_RH\" tipo=\"RH_CC_Cargos_Com_Permissao_Total\" />", ""));
			Apoio.Programa(global::JalreBex.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "Usuário não selecionado" }, Apoio.ClicaOk(janela));

				Tela.Seleciona(janela, "ADMIN");
				CheckedListBox modulos = Tela.Lista(janela, "permissoesCheckedListBox");
				Assert.Equal(CheckState.Indeterminate, modulos.GetItemCheckState(0));
				Tela.Clica(modulos, "Cargos");
				Tela.Clica(modulos, "Funcionários");
				Tela.Clica(modulos, "Funcionários");
				Tela.Clica(modulos, "Permissões");
				Tela.Clica(modulos, "Permissões");
				Tela.Clica(modulos, "Folha");
				Tela.Clica(modulos, "Folha");
				string antes = File.ReadAllText(arquivo);
				Assert.Equal(new[] { "As permissões do usuário devem ser informadas." }, Apoio.ClicaOk(janela));
				Assert.Equal(antes, File.ReadAllText(arquivo));

				Tela.Seleciona(janela, "ADMIN");
				Tela.Clica(modulos, "Funcionários");
				Tela.Clica(modulos, "Funcionários");
				Assert.Equal(new[] { TodasAsBases }, Apoio.ClicaOk(janela));
				Assert.False(Possui(Modulo.Funcionarios, TipoPermissaoFuncionario.Agenda));
				Assert.True(Possui(Modulo.Empresarial_RH, TipoPermissaoEmpresarialRH.RH_CC_Cargos_Somente_Consulta));
				Assert.False(Possui(Modulo.Empresarial_RH, TipoPermissaoEmpresarialRH.RH_CC_Cargos_Com_Permissao_Total));
			});
		}
	}
}
