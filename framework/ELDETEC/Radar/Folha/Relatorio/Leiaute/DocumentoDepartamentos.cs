/*
 * Writes a tab-separated text file that lists the company's departments, filtered by
 * classification, with how many employees not dismissed are in each today, followed by a total
 * line. It returns the path written, which is a temporary file when none is given.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of departments (DEP): each department of the company (of the filter's classification, when one
	/// is given apart) with the employees in it today.
	/// </summary>
	public class DocumentoDepartamentos : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		private FiltroRelacaoDepartamentos filtro = new FiltroRelacaoDepartamentos();

		public void SetFiltro(object filtro)
		{
			// A null filter falls back to an empty one, which keeps every department.
			this.filtro = (FiltroRelacaoDepartamentos)filtro ?? new FiltroRelacaoDepartamentos();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Funcionario[] funcionarios = new FuncionarioBiz(empresa).Busca().Where(f => !f.EstaDemitido()).ToArray();
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("Código\tDescrição\tClassificação\tEmpregados");
			// A classification keeps itself and its children: 01 keeps 01 and 01.02 but not 010.
			// Ordinal order lists a parent before its children.
			Departamento[] departamentos = new DepartamentoBiz(empresa).Busca()
				.Where(d => string.IsNullOrEmpty(filtro.Classificacao) || d.Classificacao == filtro.Classificacao || d.Classificacao.StartsWith(filtro.Classificacao + ".", StringComparison.Ordinal))
				.OrderBy(d => d.Classificacao, StringComparer.Ordinal).ThenBy(d => d.CodigoUtilizado, StringComparer.Ordinal).ToArray();
			foreach (Departamento departamento in departamentos)
				texto.AppendLine(string.Join("\t", departamento.CodigoUtilizado, departamento.Descricao, departamento.Classificacao,
					funcionarios.Count(f => f.GetDepartamento(DateTime.Today) == departamento.Id).ToString(CultureInfo.InvariantCulture)));
			// The total counts each employee not dismissed once, and only when his department
			// today is among those listed.
			texto.AppendLine(string.Join("\t", "Total", departamentos.Length.ToString(CultureInfo.InvariantCulture) + " departamentos", string.Empty,
				funcionarios.Count(f => departamentos.Any(d => d.Id == f.GetDepartamento(DateTime.Today))).ToString(CultureInfo.InvariantCulture)));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Departamentos" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
