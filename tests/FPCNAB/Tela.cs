using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using WK.Windows.Forms;

namespace Tests.FPCNAB
{
	/// <summary>The steps on the window of the payment files: its start on the sample company, the choices typed, the list.</summary>
	internal static class Tela
	{
		/// <summary>
		/// A copy of data/ with November's payroll calculated (net pay: Ana 3.626,59, Bruno 2.749,79) and a
		/// vacation calculation of Bruno (11/2026-000002, net 1.000,00); both have their accounts at Itaú.
		/// </summary>
		public static string Dados()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			string empresa = Path.Combine(dados, "0001");
			XDocument calculos = XDocument.Load(Path.Combine(empresa, "calculos.xml"));
			XElement novembro = calculos.Root.Element("calculo");
			novembro.SetAttributeValue("situacao", "Calculado");
			novembro.SetAttributeValue("funcionarios", "1,2");
			XElement ferias = new XElement(novembro);
			ferias.SetAttributeValue("id", "2");
			ferias.SetAttributeValue("tipoFolha", "Ferias");
			ferias.SetAttributeValue("pagamento", "2026-11-27T00:00:00");
			ferias.SetAttributeValue("funcionarios", "2");
			calculos.Root.Add(ferias);
			calculos.Save(Path.Combine(empresa, "calculos.xml"));
			File.WriteAllText(Path.Combine(empresa, "folhasFuncionario.xml"), "<folhasFuncionario>"
				+ "<folha id=\"1\" idCalculo=\"1\" idFuncionario=\"1\" idCentroCusto=\"0\" totalProventos=\"4000.00\" totalDescontos=\"373.41\" />"
				+ "<folha id=\"2\" idCalculo=\"1\" idFuncionario=\"2\" idCentroCusto=\"0\" totalProventos=\"2800.00\" totalDescontos=\"50.21\" />"
				+ "<folha id=\"3\" idCalculo=\"2\" idFuncionario=\"2\" idCentroCusto=\"0\" totalProventos=\"1000.00\" totalDescontos=\"0\" /></folhasFuncionario>");
			return dados;
		}

		/// <summary>Starts the program, forgets the folder and number it kept for the company, and opens the company.</summary>
		public static void Programa(Action<Form> roteiro, List<string> mensagens = null)
		{
			Apoio.Programa(global::FPCNAB.EntryPoint.Main, janela =>
			{
				EsqueceRegistro(janela);
				List<string> abertura = Apoio.AbreEmpresa(janela);
				if (mensagens != null)
					mensagens.AddRange(abertura);
				roteiro(janela);
			});
		}

		/// <summary>Forgets the folder and the number that the window kept for the company.</summary>
		public static void EsqueceRegistro(Form janela)
		{
			using (RegistryKey chave = ControlHelper.GetControlRegistryKey(janela))
				chave.DeleteSubKeyTree("0001", false);
		}

		/// <summary>Types the calculations, the branch (when given) and the bank; returns the messages shown.</summary>
		public static List<string> Escolhe(Form janela, string calculos, string filial, string banco)
		{
			List<string> mensagens = new List<string>();
			if (filial != null)
				mensagens.AddRange(Apoio.Digita(janela, "filialTextBox", filial));
			mensagens.AddRange(Apoio.Digita(janela, "calculoTextBox", calculos));
			mensagens.AddRange(Apoio.Digita(janela, "portadoresTextBox", banco));
			return mensagens;
		}

		/// <summary>The employees the list shows ("1 - Ana Souza").</summary>
		public static string[] Listados(Form janela)
		{
			Control selecao = Apoio.Campo<Control>(janela, "selecaoFuncionariosControl");
			return Apoio.Campo<CheckedListBox>(selecao, "lista").Items.Cast<object>().Select(i => i.ToString()).ToArray();
		}

		/// <summary>Chooses the layout and the file, and clicks OK answering the question (if any) with resposta.</summary>
		public static List<string> Ok(Form janela, string arquivo, DialogResult resposta = DialogResult.None)
		{
			Apoio.Campo<ComboBox>(janela, "leiauteComboBox").SelectedIndex = 0;
			Apoio.Digita(janela, "arquivoTextBox", arquivo);
			Button ok = Apoio.Campo<Button>(janela, "okButton");
			ok.Focus();
			List<string> mensagens = Apoio.ComDialogos(ok.PerformClick, null, resposta);
			Apoio.Processa();
			return mensagens;
		}
	}
}
