/*
 * Opens a modal window listing pay sheets, one row per employee with earnings, deductions and net
 * pay. The sheets come either from the calculations matching a given Calculo or from sheets
 * already held in ResultadoCalculo objects. Both paths build an empty ListView with Lista, fill it
 * company by company through Adiciona, then pass it to Mostra, which shows it over the owner form.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.Processos
{
	/// <summary>Shows the employees' pay sheets of a calculation (or of a calculation's result), company by company.</summary>
	public static class VisualizaResultadoCalculo
	{
		/// <summary>The pay sheets of a calculation's result in the open company.</summary>
		public static void ExibeFolha(Form dono, ResultadoCalculo resultado)
		{
			// A result without a company of its own is shown against the open company.
			ExibeFolhas(dono, resultado.Empresa ?? RadarInstance.EmpresaAtual, resultado);
		}

		/// <summary>The pay sheets of the calculation (and of the others of its month and kind) in the open company.</summary>
		public static void ExibeFolha(Form dono, ref Calculo calculo)
		{
			ExibeFolhas(dono, RadarInstance.EmpresaAtual, calculo);
		}

		public static void ExibeFolhas(Form dono, AbreEmpresaResult empresa, Calculo calculo)
		{
			ExibeFolhas(dono, new[] { empresa }, calculo);
		}

		public static void ExibeFolhas(Form dono, AbreEmpresaResult[] empresas, Calculo calculo)
		{
			ListView lista = Lista();
			foreach (AbreEmpresaResult empresa in empresas)
			{
				using (CalculoBiz calculoBiz = new CalculoBiz(empresa))
				using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(empresa))
				{
					// Each calculation that Existe returns for the same competence, calculated
					// competence, sheet kind, complementary reason and simulation flag adds its
					// sheets, so a month's several calculations of that kind appear together.
					foreach (Calculo c in calculoBiz.Existe(calculo.Competencia, calculo.CompetenciaCalculo, calculo.TipoFolha, calculo.TipoMotivoComplementar, calculo.Simulado, null, null))
						Adiciona(lista, empresa, folhaBiz.Busca(c));
				}
			}
			Mostra(dono, lista, calculo.ToString());
		}

		public static void ExibeFolhas(Form dono, AbreEmpresaResult empresa, ResultadoCalculo resultado)
		{
			ExibeFolhas(dono, new[] { empresa }, new[] { resultado });
		}

		public static void ExibeFolhas(Form dono, AbreEmpresaResult[] empresas, ResultadoCalculo[] resultados)
		{
			ListView lista = Lista();
			// A result counts only when it holds sheets and belongs to this company or has no
			// company; a company-less result is therefore added under every company in the array.
			foreach (AbreEmpresaResult empresa in empresas)
				foreach (ResultadoCalculo resultado in resultados.Where(r => r != null && r.FolhasFuncionario != null && (r.Empresa == null || r.Empresa.Empresa == empresa.Empresa)))
					Adiciona(lista, empresa, resultado.FolhasFuncionario);
			Mostra(dono, lista, "Resultado do cálculo");
		}

		private static ListView Lista()
		{
			ListView lista = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };
			lista.Columns.Add("Empresa", 70);
			lista.Columns.Add("Empregado", 220);
			lista.Columns.Add("Proventos", 90, HorizontalAlignment.Right);
			lista.Columns.Add("Descontos", 90, HorizontalAlignment.Right);
			lista.Columns.Add("Líquido", 90, HorizontalAlignment.Right);
			return lista;
		}

		private static void Adiciona(ListView lista, AbreEmpresaResult empresa, FolhaFuncionarioCollection folhas)
		{
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
			{
				foreach (FolhaFuncionario folha in folhas)
				{
					// An employee that cannot be read is shown by its numeric id instead of code
					// and name.
					FuncionarioSimplificado funcionario = funcionarioBiz.LeSimplificado(folha.IdFuncionario);
					lista.Items.Add(new ListViewItem(new[] { empresa.Empresa, funcionario != null ? funcionario.Codigo + " - " + funcionario.Nome : folha.IdFuncionario.ToString(),
						folha.TotalProventos.ToString("N2"), folha.TotalDescontos.ToString("N2"), folha.Liquido.ToString("N2") }));
				}
			}
		}

		private static void Mostra(Form dono, ListView lista, string titulo)
		{
			// Disposing the window when it closes also disposes the list it contains.
			using (Form form = new Form { Text = "Folhas - " + titulo, Width = 620, Height = 400, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
			{
				// An empty list gets one placeholder row, so the window never opens blank.
				if (lista.Items.Count == 0)
					lista.Items.Add(new ListViewItem(new[] { "", "Nenhuma folha calculada.", "", "", "" }));
				form.Controls.Add(lista);
				form.ShowDialog(dono);
			}
		}
	}
}
