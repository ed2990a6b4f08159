/*
 * Builds one field dictionary per notice of dismissal of the filter's employees and passes the
 * list, with the model, to the layout generator, which returns the file. The notices come from
 * AvisoPrevioBiz filtered by employee id. With somenteVigentes, a notice is dropped if it is
 * cancelled by either flag or deleted.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The document of the notices of dismissal of the filter's employees: the fields [Empresa],
	/// [Codigo], [Nome], [Admissao], [Motivo], [Tipo], [Reducao], [Comunicacao], [Inicio], [Dias],
	/// [Termino], [UltimoDia], [Pagamento], [Hora], [Local] and [Observacao] of each notice.
	/// </summary>
	public static class DocumentoAvisoPrevioDocumento
	{
		/// <param name="somenteVigentes">Only the notices in force (neither cancelled nor deleted).</param>
		/// <returns>The file written.</returns>
		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Modulo modulo, FiltroDocumentoAvisoPrevio filtro, string modelo, bool somenteVigentes)
		{
			// The records are gathered while both Biz objects are open, and generation runs only
			// after they are disposed.
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			using (AvisoPrevioBiz avisoPrevioBiz = new AvisoPrevioBiz(empresa))
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
			{
				AvisoPrevioFiltro filtroAvisos = new AvisoPrevioFiltro();
				filtroAvisos.AdicionaFuncionario(filtro.IdsFuncionarios);
				// A notice counts as cancelled both through Cancelado and through cancellation
				// information being present.
				foreach (AvisoPrevio aviso in avisoPrevioBiz.Busca(filtroAvisos).Where(a => !somenteVigentes || (!a.Cancelado && !a.Excluido && !a.InfoCancelamento.PossuiInformacao)))
				{
					// If the employee cannot be read, the notice is still listed, with empty
					// Codigo, Nome and Admissao.
					Funcionario funcionario = funcionarioBiz.Le(aviso.IdFuncionario);
					// The motive is looked up by its code as an invariant-culture string; if none
					// is found, the bare code fills [Motivo].
					MotivoRescisao motivo = avisoPrevioBiz.MotivoRescisaoBiz.Le(aviso.CodigoMotivo.ToString(CultureInfo.InvariantCulture));
					registros.Add(new Dictionary<string, string>
					{
						{ "Empresa", empresa.Nome },
						{ "Codigo", funcionario != null ? funcionario.Codigo.ToString(CultureInfo.InvariantCulture) : string.Empty },
						{ "Nome", funcionario != null ? funcionario.Nome : string.Empty },
						{ "Admissao", funcionario != null ? StringHelper.FormatDateTimeToString(funcionario.DataAdmissao) : string.Empty },
						{ "Motivo", motivo != null ? motivo.Descricao : aviso.CodigoMotivo.ToString(CultureInfo.InvariantCulture) },
						{ "Tipo", aviso.TipoAvisoPrevio.GetDescricao() },
						{ "Reducao", aviso.TipoReducao.GetDescricao() },
						{ "Comunicacao", StringHelper.FormatDateTimeToString(aviso.DataComunicacao) },
						{ "Inicio", StringHelper.FormatDateTimeToString(aviso.InicioAvisoPrevio) },
						{ "Dias", aviso.DiasAvisoPrevioProrrogados.ToString(CultureInfo.InvariantCulture) },
						{ "Termino", StringHelper.FormatDateTimeToString(aviso.TerminoAvisoPrevio) },
						{ "UltimoDia", StringHelper.FormatDateTimeToString(aviso.UltimoDiaTrabalhado) },
						{ "Pagamento", StringHelper.FormatDateTimeToString(aviso.DataPagamento) },
						{ "Hora", aviso.HoraPagamento.ToString() },
						{ "Local", aviso.LocalHomologacao.GetDescricao() },
						{ "Observacao", aviso.Observacao }
					});
				}
			}
			// A filter that matches no notice still calls the generator, with an empty list.
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
