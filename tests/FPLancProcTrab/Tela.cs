using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPLancProcTrab
{
	/// <summary>What the FPLancProcTrab tests share: the window's menus, tabs and the entries' list.</summary>
	internal static class Tela
	{
		public const string Processo = "0001234-56.2024.5.02.0001";

		/// <summary>The program's own Main.</summary>
		public static void Main()
		{
			global::FPLancProcTrab.EntryPoint.Main();
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		public static DataGridView Lista(Form janela)
		{
			return Apoio.Grade(janela, "lancProcessosTrabalhistasGrid");
		}

		/// <summary>The texts of a grid's rows, one cell after another.</summary>
		public static string[][] Linhas(DataGridView grade)
		{
			return grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray()).ToArray();
		}

		/// <summary>Clicks the entry of the list with the Id.</summary>
		public static void Seleciona(Form janela, ushort id)
		{
			Apoio.Seleciona(janela, "lancProcessosTrabalhistasGrid", r => ((LancamentoProcessoTrabalhista)r).Id == id);
		}

		/// <summary>A tab's user control (verbasProcTrabUserControl, empresaProcTrabUserControl...).</summary>
		public static UserControl Aba(Form janela, string aba, string controle)
		{
			TabControl abas = Apoio.Campo<TabControl>(janela, "wkTabControl");
			abas.SelectedTab = Apoio.Campo<TabPage>(janela, aba);
			Apoio.Processa();
			return Apoio.Campo<UserControl>(janela, controle);
		}

		/// <summary>
		/// Types a pay item into the Verbas tab (extra: the eSocial category of an income item, the payment
		/// date of a payment) and clicks the button; returns the messages shown.
		/// </summary>
		public static List<string> Verba(UserControl verbas, string verba, string valor, string inicio, string termino, string extra, string botao = "adicionarButton")
		{
			Apoio.Digita(Apoio.Campo<TextBox>(verbas, "verbaTextBox"), verba);
			Apoio.Digita(Apoio.Campo<TextBox>(verbas, "valorTextBox"), valor);
			Apoio.Digita(Apoio.Campo<TextBox>(verbas, "inicioReferenciaTextBox"), inicio);
			Apoio.Digita(Apoio.Campo<TextBox>(verbas, "terminoReferenciaTextBox"), termino);
			TextBox pagamento = Apoio.Campo<TextBox>(verbas, "pagamentoTextBox");
			Apoio.Digita(pagamento.Enabled ? pagamento : Apoio.Campo<TextBox>(verbas, "categoriaESocialTextBox"), extra);
			return Apoio.Clica(Apoio.Campo<Button>(verbas, botao));
		}
	}
}
