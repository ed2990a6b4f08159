/*
 * Writes a tab-separated report of the notices of dismissal of the filter's employees, ordered by
 * start date. Deleted notices are left out; cancelled ones stay in and are labelled as such.
 * SetFiltro, directly or through the export interface, must be called before GeraRelatorio, which
 * collects the rows, adds a total line and hands everything to FuncionariosRelatorio.Grava with
 * the header.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The notices of dismissal's information report (AVP): each notice of the filter's employees (FPAviso's
	/// avisosPrevios.xml) with its motive, kind, start, days, end and whether it is cancelled; the count.
	/// </summary>
	public class DocumentoAvisoPrevioInformativo : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		private FiltroDocumentoAvisoPrevio filtro = new FiltroDocumentoAvisoPrevio();

		public void SetFiltro(FiltroDocumentoAvisoPrevio filtro)
		{
			// A null filter is replaced by an empty one, so GeraRelatorio never reads a null
			// filter.
			this.filtro = filtro ?? new FiltroDocumentoAvisoPrevio();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			// An object of any other type makes the cast throw.
			SetFiltro((FiltroDocumentoAvisoPrevio)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			List<string> linhas = new List<string>();
			using (AvisoPrevioBiz avisoPrevioBiz = new AvisoPrevioBiz(empresa))
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
			{
				AvisoPrevioFiltro filtroAvisos = new AvisoPrevioFiltro();
				filtroAvisos.AdicionaFuncionario(filtro.IdsFuncionarios);
				foreach (AvisoPrevio aviso in avisoPrevioBiz.Busca(filtroAvisos).Where(a => !a.Excluido).OrderBy(a => a.InicioAvisoPrevio))
				{
					Funcionario funcionario = funcionarioBiz.Le(aviso.IdFuncionario);
					MotivoRescisao motivo = avisoPrevioBiz.MotivoRescisaoBiz.Le(aviso.CodigoMotivo.ToString(CultureInfo.InvariantCulture));
					// With no employee found, the code column shows the internal IdFuncionario and
					// the name stays empty. The situation is Cancelado when either cancellation
					// flag holds.
					linhas.Add(string.Join("\t", funcionario != null ? funcionario.Codigo.ToString() : aviso.IdFuncionario.ToString(), funcionario != null ? funcionario.Nome : string.Empty,
						motivo != null ? motivo.Descricao : aviso.CodigoMotivo.ToString(CultureInfo.InvariantCulture), aviso.TipoAvisoPrevio.GetDescricao(),
						StringHelper.FormatDateTimeToString(aviso.InicioAvisoPrevio), aviso.DiasAvisoPrevioProrrogados.ToString(CultureInfo.InvariantCulture),
						StringHelper.FormatDateTimeToString(aviso.TerminoAvisoPrevio), aviso.Cancelado || aviso.InfoCancelamento.PossuiInformacao ? "Cancelado" : "Vigente"));
				}
			}
			// The total is counted before the total line is appended, so three notices give "3
			// aviso(s)". Six empty cells pad the total line to the eight header columns.
			int total = linhas.Count;
			linhas.Add(string.Join("\t", "Total", total + " aviso(s)", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			// A null report name is written as an empty title line.
			return ELDETEC.Radar.Folha.Relatorio.Leiaute.FuncionariosRelatorio.Grava("AvisoPrevio", new[] { empresa.Nome, nomeRelatorio ?? string.Empty },
				"Empregado\tNome\tMotivo\tTipo\tInício\tDias\tTérmino\tSituação", linhas, arquivoSaida);
		}
	}
}
