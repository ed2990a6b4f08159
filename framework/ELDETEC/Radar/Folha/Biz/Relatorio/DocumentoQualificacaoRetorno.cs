using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Qualificação Cadastral - Relação (RQC): the latest return kept (QualificacaoBiz) of each employee of the filter,
	/// with the CPF, NIS and name sent, the day processed, whether qualified and the divergences and orientations of its codes; the total.
	/// </summary>
	public class DocumentoQualificacaoRetorno : IGeradorWKRel
	{
		private readonly FiltroEmpregados filtro;

		public DocumentoQualificacaoRetorno(FiltroEmpregados filtro)
		{
			this.filtro = filtro ?? new FiltroEmpregados();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			uint[] ids = filtro.IdsFuncionarios ?? new uint[0];
			QualificacaoRetorno[] retornos = new QualificacaoBiz(empresa).Busca().Where(r => ids.Contains(r.IdFuncionario)).OrderBy(r => r.CodigoFuncionario).ToArray();
			List<string[]> linhas = new List<string[]>();
			foreach (QualificacaoRetorno r in retornos)
			{
				linhas.Add(new[] { r.CodigoFuncionario.ToString(CultureInfo.InvariantCulture), r.Nome, r.CPF, r.NIS, r.DataRetorno.ToString("dd/MM/yyyy"),
					r.Qualificado ? "Qualificado" : "Com divergência" });
				// Each divergence or orientation on a line of its own, under the employee's name.
				linhas.AddRange(r.Divergencias.Select(d => new[] { "", d, "", "", "", "" }));
			}
			if (retornos.Length > 0)
				linhas.Add(new[] { "Total", string.Format("{0} empregado(s): {1} qualificado(s), {2} com divergência", retornos.Length,
					retornos.Count(r => r.Qualificado), retornos.Count(r => !r.Qualificado)), "", "", "", "" });
			return TextoWKRel.Grava(arquivoSaida, "RQC", new[] { empresa.Nome }, new[] { "Código", "Nome informado", "CPF informado", "NIS informado",
				"Processado", "Situação do retorno" }, linhas);
		}
	}
}
