using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tests.FPAvulso
{
	/// <summary>The steps on the casual workers' payments window: its start on the sample company and its fields.</summary>
	internal static class Tela
	{
		/// <summary>
		/// A copy of data/ with two payments on the sample company's cost centre of casual workers
		/// (6): 1 by totals, 2 with a line of worker 11.
		/// </summary>
		public static string Dados()
		{
			string dados = Apoio.NovosDados();
			File.WriteAllText(Path.Combine(dados, "0001", "pagamentosAvulsos.xml"),
				"<pagamentosAvulsos>"
				+ "<pagamentoAvulso id=\"1\" codigo=\"1\" filial=\"1\" centroCusto=\"6\" documento=\"3\" numero=\"100\" emissao=\"2026-03-05T00:00:00\" pagamento=\"2026-03-10T00:00:00\" individualizado=\"false\" remuneracao=\"5000\" remuneracao13=\"500\" descontoINSS=\"550\" baseFGTS=\"5500\" />"
				+ "<pagamentoAvulso id=\"2\" codigo=\"2\" filial=\"1\" centroCusto=\"6\" documento=\"3\" numero=\"200\" emissao=\"2026-04-06T00:00:00\" pagamento=\"2026-04-10T00:00:00\" individualizado=\"true\">"
				+ "<valor terceiro=\"11\" emissao=\"2026-04-06T00:00:00\" remuneracao=\"1000\" remuneracao13=\"100\" descontoINSS=\"110\" baseFGTS=\"1100\" /></pagamentoAvulso>"
				+ "</pagamentosAvulsos>");
			return dados;
		}

		/// <summary>The program started on the sample company; the handlers of a window that an earlier start left are forgotten first.</summary>
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPAvulso.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		public static UserControl Controle(Form janela)
		{
			return Apoio.Campo<UserControl>(janela, "pagamentosUserControl");
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Controle(janela), nome);
		}

		/// <summary>Incluir, then branch, cost centre, document, number, issue and payment, as the user types them.</summary>
		public static List<string> Novo(Form janela, string filial, string centro, string documento, string numero, string emissao, string pagamento)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			List<string> mensagens = new List<string>();
			foreach (var campo in new[] { Tuple.Create("filialTextBox", filial), Tuple.Create("centroCustoTextBox", centro), Tuple.Create("documentoTextBox", documento),
				Tuple.Create("numeroTextBox", numero), Tuple.Create("emissaoTextBox", emissao), Tuple.Create("pagamentoTextBox", pagamento) })
				mensagens.AddRange(Apoio.Digita(Campo<TextBox>(janela, campo.Item1), campo.Item2));
			return mensagens;
		}

		/// <summary>Types the totals (INSS base, 13th INSS base, INSS deduction, FGTS base).</summary>
		public static void Totais(Form janela, params string[] valores)
		{
			UserControl totais = Campo<UserControl>(janela, "totalizacaoUserControl");
			string[] campos = { "baseINSSTextBox", "baseINSS13TextBox", "descontoINSSTextBox", "baseFGTSTextBox" };
			for (int i = 0; i < campos.Length; i++)
				Apoio.Digita(Apoio.Campo<TextBox>(totais, campos[i]), valores[i]);
		}

		/// <summary>The totals shown.</summary>
		public static string[] TotaisMostrados(Form janela)
		{
			UserControl totais = Campo<UserControl>(janela, "totalizacaoUserControl");
			return new[] { "baseINSSTextBox", "baseINSS13TextBox", "descontoINSSTextBox", "baseFGTSTextBox" }.Select(c => Apoio.Campo<TextBox>(totais, c).Text).ToArray();
		}

		public static DataGridView Linhas(Form janela)
		{
			return Apoio.Campo<DataGridView>(Campo<UserControl>(janela, "avulsosUserControl"), "valoresDataGridView");
		}

		/// <summary>Types a worker's line in the grid's new row, cell by cell (code, then the four values).</summary>
		public static void Linha(Form janela, params string[] textos)
		{
			DataGridView grade = Linhas(janela);
			int linha = grade.NewRowIndex;
			int[] colunas = { 0, 3, 4, 5, 6 };
			for (int i = 0; i < textos.Length; i++)
			{
				grade.CurrentCell = grade.Rows[linha].Cells[colunas[i]];
				grade.BeginEdit(true);
				grade.EditingControl.Text = textos[i];
				grade.EndEdit();
				Apoio.Processa();
			}
		}

		/// <summary>The cells of each line: code, name, issue, the four values.</summary>
		public static string[] TextosLinhas(Form janela)
		{
			return Linhas(janela).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
				.Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
		}

		public static List<string> Ok(Form janela)
		{
			return Apoio.Clica(Campo<Button>(janela, "okButton"));
		}

		public static string[] Numeros(Form janela)
		{
			return Apoio.Registros<ELDETEC.Radar.Folha.Objetos.PagtoAvulso>(janela).Select(p => p.Numero).OrderBy(n => n).ToArray();
		}
	}
}
