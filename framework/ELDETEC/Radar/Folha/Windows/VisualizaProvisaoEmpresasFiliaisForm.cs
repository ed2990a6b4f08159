/*
 * Shows in a dialog the provisions of one competência, summed by company, branch and value
 * contábil, with the count of distinct employees behind each sum. For each company it reads all
 * its employees to map employee Id to branch, and all provisions of the competência. The rows are
 * grouped and ordered by company, branch and value contábil. Linhas reads the shown rows back as
 * text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The provisions of a competência by company and branch: for each value contábil, the sum of
	/// the employees' provisions and how many employees hold one.
	/// </summary>
	public class VisualizaProvisaoEmpresasFiliaisForm : Form
	{
		private readonly ListView listView;

		public VisualizaProvisaoEmpresasFiliaisForm(AbreEmpresaResult[] empresas, Competencia competencia, bool agruparEmpresas)
		{
			Text = "Provisões da competência " + competencia;
			ClientSize = new Size(560, 320);
			StartPosition = FormStartPosition.CenterParent;
			listView = new ListView { Name = "listView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
			listView.Columns.Add("Empresa", 80);
			listView.Columns.Add("Filial", 60);
			listView.Columns.Add("Valor contábil", 100);
			listView.Columns.Add("Empregados", 80, HorizontalAlignment.Right);
			listView.Columns.Add("Valor", 100, HorizontalAlignment.Right);
			Controls.Add(listView);
			var provisoes = empresas.SelectMany(empresa =>
			{
				// A provision whose employee is not in this map falls in branch 0.
				var filiais = FuncionarioDataService.Instance.Busca(empresa).ToDictionary(f => f.Id, f => f.IdFilial);
				// With agruparEmpresas every row takes the company "Todas", so the same branch and
				// value of different companies are summed together; the employee key keeps the
				// company, so employee 5 of companies 1 and 2 counts as two employees.
				return ProvisaoDataService.Instance.Busca(empresa, competencia).Select(p => new { Empresa = agruparEmpresas ? "Todas" : empresa.Empresa,
					Filial = filiais.ContainsKey(p.IdFuncionario) ? filiais[p.IdFuncionario] : (ushort)0, Funcionario = empresa.Empresa + "/" + p.IdFuncionario, p.IdValorContabil, p.Valor });
			}).ToArray();
			// The company is text here, so it sorts as text: company "10" comes before "9".
			foreach (var linha in provisoes.GroupBy(p => new { p.Empresa, p.Filial, p.IdValorContabil }).OrderBy(g => g.Key.Empresa).ThenBy(g => g.Key.Filial).ThenBy(g => g.Key.IdValorContabil))
				listView.Items.Add(new ListViewItem(new[] { linha.Key.Empresa, linha.Key.Filial.ToString(), linha.Key.IdValorContabil.ToString(),
					linha.Select(p => p.Funcionario).Distinct().Count().ToString(), linha.Sum(p => p.Valor).ToString("N2") }));
		}

		/// <summary>The rows shown: company, branch, value contábil, employees and value.</summary>
		public string[][] Linhas
		{
			get { return listView.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray(); }
		}

		public static void Visualiza(IWin32Window owner, AbreEmpresaResult empresa, Competencia competencia)
		{
			// One company, its rows not grouped.
			Visualiza(owner, new[] { empresa }, competencia, false);
		}

		/// <summary>Shows the companies' provisions (with agruparEmpresas, the companies' rows summed by branch and value contábil).</summary>
		public static void Visualiza(IWin32Window owner, AbreEmpresaResult[] empresas, Competencia competencia, bool agruparEmpresas)
		{
			// The using disposes of the form once the modal dialog closes.
			using (VisualizaProvisaoEmpresasFiliaisForm form = new VisualizaProvisaoEmpresasFiliaisForm(empresas, competencia, agruparEmpresas))
				form.ShowDialog(owner);
		}
	}
}
