/*
 * Writes a tab-separated list of terminations ordered by dismissal date, with each one's payslip
 * earnings, deductions and net pay, plus a total line. Terminations come from RescisaoBiz with the
 * stored filter. Motives and all payslips are loaded once and matched per termination. The sums
 * are accumulated while the lines are built.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The terminations' information report (RES): each termination of the filter's dates, motives and
	/// employees, with its dates, motive, notice days and the termination payslip's earnings, deductions
	/// and net amount; the totals.
	/// </summary>
	public class DocumentoRescisaoInformativo : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>
		/// Null until set, either by the constructor or by the export's SetFiltro. It is passed to
		/// RescisaoBiz.Busca as it stands.
		/// </summary>
		private RescisaoFiltro filtro;

		public DocumentoRescisaoInformativo(RescisaoFiltro filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoRescisaoInformativo()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (RescisaoFiltro)filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Rescisao[] rescisoes;
			using (RescisaoBiz biz = new RescisaoBiz(empresa))
				rescisoes = biz.Busca(filtro);
			// Motives are keyed by their code text, keeping the first of duplicates. They are
			// looked up with a two-digit code, so motive 2 is found under "02".
			Dictionary<string, MotivoRescisao> motivos = new MotivoRescisaoBiz().Busca().GroupBy(m => m.Codigo).ToDictionary(g => g.Key, g => g.First());
			// All payslips are read once. Each termination then picks the one of its calculation
			// and employee with cost centre 0.
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(empresa);
			List<string> linhas = new List<string>();
			decimal proventos = 0m, descontos = 0m;
			foreach (Rescisao rescisao in rescisoes.OrderBy(r => r.DataDemissao))
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, rescisao.IdFuncionario);
				MotivoRescisao motivo;
				motivos.TryGetValue(rescisao.CodigoMotivo.ToString("00"), out motivo);
				FolhaFuncionario folha = folhas.FirstOrDefault(f => f.IdCalculo == rescisao.IdCalculo && f.IdFuncionario == rescisao.IdFuncionario && f.IdCentroCusto == 0);
				// A termination without a payslip is still listed, with zero values. Example:
				// earnings 3000 and deductions 450 give a net of 2550.
				decimal p = folha != null ? folha.TotalProventos : 0m, d = folha != null ? folha.TotalDescontos : 0m;
				proventos += p;
				descontos += d;
				linhas.Add(string.Join("\t", funcionario != null ? funcionario.Codigo.ToString() : rescisao.IdFuncionario.ToString(), funcionario != null ? funcionario.Nome : string.Empty,
					FuncionariosRelatorio.Data(rescisao.DataDemissao), FuncionariosRelatorio.Data(rescisao.DataPagamento),
					rescisao.CodigoMotivo.ToString("00") + (motivo != null ? " - " + motivo.Descricao : string.Empty), rescisao.DiasAvisoPrevio.ToString(),
					FuncionariosRelatorio.Valor(p), FuncionariosRelatorio.Valor(d), FuncionariosRelatorio.Valor(p - d)));
			}
			// The total line is always written, even with no terminations, and then it reads "0
			// rescisão(ões)".
			linhas.Add(string.Join("\t", "Total", rescisoes.Length + " rescisão(ões)", string.Empty, string.Empty, string.Empty, string.Empty,
				FuncionariosRelatorio.Valor(proventos), FuncionariosRelatorio.Valor(descontos), FuncionariosRelatorio.Valor(proventos - descontos)));
			return FuncionariosRelatorio.Grava("Rescisoes", new[] { empresa.Nome, nomeRelatorio ?? string.Empty },
				"Empregado\tNome\tDemissão\tPagamento\tMotivo\tDias Aviso\tProventos\tDescontos\tLíquido", linhas, arquivoSaida);
		}
	}
}
