using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace Tests.FPMultVinc
{
	/// <summary>The steps on the multiple links' window: its start on the sample company, a withholding typed in a tab.</summary>
	internal static class Tela
	{
		/// <summary>A copy of data/ (November's payroll not calculated) with a second company, 0002, and its employee 1 (Rita Gomes).</summary>
		public static string Dados()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			string pasta = Apoio.NovaEmpresa(dados, "0002");
			File.WriteAllText(Path.Combine(pasta, "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Empresa Coligada Ltda\" modulos=\"Folha\" />");
			File.Copy(Path.Combine(dados, "0001", "usuarios.xml"), Path.Combine(pasta, "usuarios.xml"));
			File.WriteAllText(Path.Combine(pasta, "funcionarios.xml"), "<funcionarios><funcionario id=\"1\" codigo=\"1\" nome=\"Rita Gomes\" filial=\"1\" admissao=\"2023-03-01T00:00:00\" salario=\"2000.00\" tipoSalario=\"Mensalista\" /></funcionarios>");
			return dados;
		}

		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPMultVinc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		public static UserControl Aba(Form janela, string controle)
		{
			return Apoio.Campo<UserControl>(janela, controle);
		}

		/// <summary>Chooses the tab page, as the user clicks it.</summary>
		public static void Pagina(Form janela, string pagina)
		{
			Apoio.Campo<TabControl>(janela, "multVincTabControl").SelectedTab = Apoio.Campo<TabPage>(janela, pagina);
			Apoio.Processa();
		}

		public static UserControl Inss(Form janela)
		{
			return Aba(janela, "recolhimentosINSSUserControl");
		}

		/// <summary>The code of a person typed in the box of the mode (employee or third party).</summary>
		public static List<string> Pessoa(Form janela, uint codigo)
		{
			TextBox caixa = Apoio.Campo<TextBox>(janela, Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Visible ? "funcionarioTextBox" : "terceiroTextBox");
			return Apoio.Digita(caixa, codigo.ToString());
		}

		/// <summary>
		/// A withholding typed in the tab (INSS or IRRF): competências, the other paying source and
		/// the pay (left, so the INSS value is worked out); a value given replaces it. Then the button.
		/// </summary>
		public static List<string> Recolhimento(UserControl aba, string inicio, string fim, uint outraEmpresa, decimal remuneracao, decimal? valor = null, bool principal = false, string botao = "adicionarButton")
		{
			List<string> mensagens = Apoio.Digita(Apoio.Campo<TextBox>(aba, "compInicialTextBox"), inicio);
			mensagens.AddRange(Apoio.Digita(Apoio.Campo<TextBox>(aba, "compFinalTextBox"), fim));
			mensagens.AddRange(Apoio.Digita(Apoio.Campo<TextBox>(aba, "outraEmpresaTextBox"), outraEmpresa.ToString()));
			mensagens.AddRange(Remuneracao(aba, remuneracao));
			if (valor != null)
				Apoio.Campo<WKValorTextBox>(aba, "valorTextBox").Valor = valor.Value;
			Apoio.Campo<CheckBox>(aba, "pagamentoCheckBox").Checked = principal;
			mensagens.AddRange(Apoio.Clica(Apoio.Campo<Button>(aba, botao)));
			return mensagens;
		}

		/// <summary>The pay typed and the field left.</summary>
		public static List<string> Remuneracao(UserControl aba, decimal remuneracao)
		{
			WKValorTextBox caixa = Apoio.Campo<WKValorTextBox>(aba, "remuneracaoTextBox");
			return Apoio.ComDialogos(() =>
			{
				caixa.Focus();
				caixa.Valor = remuneracao;
				caixa.FindForm().SelectNextControl(caixa, true, true, true, true);
				Apoio.Processa();
			});
		}

		public static decimal Valor(UserControl aba, string campo)
		{
			return Math.Round(Apoio.Campo<WKValorTextBox>(aba, campo).Valor, 2);
		}

		/// <summary>The withholdings the tab lists.</summary>
		public static MultiplosVinculos.Recolhimento[] Lista(UserControl aba)
		{
			return Apoio.Campo<WKGrid>(aba, "wkGridCompensacao").GetDataSource<MultiplosVinculos.Recolhimento>().ToArray();
		}

		public static List<string> Ok(Form janela)
		{
			return Apoio.ClicaOk(janela);
		}
	}
}
