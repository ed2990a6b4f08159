using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos.DIRF;
using WK.Windows.Forms;

namespace Tests.FPLancPS
{
	/// <summary>The steps on the health plan entries' window and the payroll data its amounts come from.</summary>
	internal static class Tela
	{
		/// <summary>
		/// A copy of data/ whose calculated payrolls, in place of the shipped ones, carry the pay item 5
		/// "Plano de saúde" of the operator 3 in years the tests pin: 01/2025 paid 05/02/2025 (Ana 300, Bruno 250), Férias paid
		/// 10/03/2025 (Ana 100), 07/2025 paid 05/08/2025 (Ana 300, Bruno 250, whose plan ended 30/06/2025)
		/// and 12/2025 paid in 2026 (Ana 300). The company's customer code is 279 (Importar shows).
		/// </summary>
		public static string Dados()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Altera(dados, "empresa.xml", r => r.Element("personalizacao").SetAttributeValue("codigoCliente", 279));
			XElement folhas = new XElement("folhasFuncionario");
			Altera(dados, "calculos.xml", r =>
			{
				foreach (var c in new[] { new { Id = 2, Comp = "01/2025", Tipo = "Mensal", Pag = "2025-02-05", Valores = new[] { 300, 250 } },
					new { Id = 3, Comp = "03/2025", Tipo = "Ferias", Pag = "2025-03-10", Valores = new[] { 100 } },
					new { Id = 4, Comp = "07/2025", Tipo = "Mensal", Pag = "2025-08-05", Valores = new[] { 300, 250 } },
					new { Id = 5, Comp = "12/2025", Tipo = "Mensal", Pag = "2026-01-05", Valores = new[] { 300 } } })
				{
					r.Add(new XElement("calculo", new XAttribute("id", c.Id), new XAttribute("competencia", c.Comp), new XAttribute("competenciaCalculo", c.Comp),
						new XAttribute("tipoFolha", c.Tipo), new XAttribute("pagamento", c.Pag + "T00:00:00"), new XAttribute("situacao", "Calculado"),
						new XAttribute("funcionarios", string.Join(",", Enumerable.Range(1, c.Valores.Length)))));
					for (int f = 0; f < c.Valores.Length; f++)
						folhas.Add(new XElement("folha", new XAttribute("id", folhas.Elements().Count() + 1), new XAttribute("idCalculo", c.Id), new XAttribute("idFuncionario", f + 1),
							new XElement("evento", new XAttribute("idEvento", 5), new XAttribute("valor", c.Valores[f]))));
				}
			});
			folhas.Save(Path.Combine(dados, "0001", "folhasFuncionario.xml"));
			return dados;
		}

		public static void Altera(string dados, string arquivo, Action<XElement> mudanca)
		{
			string caminho = Path.Combine(dados, "0001", arquivo);
			XDocument xml = XDocument.Load(caminho);
			mudanca(xml.Root);
			xml.Save(caminho);
		}

		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPLancPS.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>Types the year and the employee, as the user does.</summary>
		public static void Empregado(Form janela, string ano, uint funcionario)
		{
			Apoio.Digita(janela, "anoDirfTextBox", ano);
			Apoio.Digita(janela, "funcionarioTextBox", funcionario.ToString());
		}

		/// <summary>The operators of the grid: id, employee's and dependants' totals.</summary>
		public static string[] Operadoras(Form janela)
		{
			IList lista = Apoio.Campo<WKGrid>(janela, "lctoDirfGrid").DataSource;
			return lista == null ? new string[0] : lista.Cast<ValoresTerceiroPlanoSaude>().Select(v => string.Format("{0}: {1:0.00} {2:0.00}", v.IdTerceiro, v.TotalEmpregado, v.TotalDependentes)).ToArray();
		}

		public static void EscolheOperadora(Form janela)
		{
			Apoio.Seleciona(janela, "lctoDirfGrid", r => true);
		}

		public static UserControl Dependentes(Form janela)
		{
			return Apoio.Campo<UserControl>(janela, "valorDependentesUserControl");
		}

		/// <summary>Chooses the dependant, types the value and clicks the button (Adicionar, Alterar, Remover); returns the messages.</summary>
		public static List<string> Dependente(Form janela, string nome, decimal valor, string botao = "adicionarButton")
		{
			UserControl controle = Dependentes(janela);
			if (nome != null)
				Apoio.Campo<ComboBox>(controle, "dependenteComboBox").SelectedItem = nome;
			Apoio.Campo<WKValorTextBox>(controle, "valorTextBox").Valor = valor;
			return Apoio.Clica(Apoio.Campo<Button>(controle, botao));
		}

		/// <summary>The dependants' lines of the control: name and value.</summary>
		public static string[] LinhasDependentes(Form janela)
		{
			return Apoio.Grade(Dependentes(janela), "dependentesGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
		}
	}
}
