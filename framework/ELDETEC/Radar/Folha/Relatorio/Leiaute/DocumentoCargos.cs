using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The report of positions (CAR): each position of the company with its CBO and the employees in it today.</summary>
	public class DocumentoCargos : IGeradorWKRel
	{
		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Funcionario[] funcionarios = new FuncionarioBiz(empresa).Busca().Where(f => !f.EstaDemitido()).ToArray();
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("Código\tDescrição\tClassificação\tCBO\tEmpregados");
			Cargo[] cargos = new CargoBiz(empresa).Busca().OrderBy(c => c.CodigoUtilizado, StringComparer.Ordinal).ToArray();
			foreach (Cargo cargo in cargos)
				texto.AppendLine(string.Join("\t", cargo.CodigoUtilizado, cargo.Descricao, cargo.Classificacao, cargo.CodigoCBO,
					funcionarios.Count(f => f.GetCargo(DateTime.Today) == cargo.Id).ToString(CultureInfo.InvariantCulture)));
			texto.AppendLine(string.Join("\t", "Total", cargos.Length.ToString(CultureInfo.InvariantCulture) + " cargos", string.Empty, string.Empty,
				funcionarios.Count(f => cargos.Any(c => c.Id == f.GetCargo(DateTime.Today))).ToString(CultureInfo.InvariantCulture)));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Cargos" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
