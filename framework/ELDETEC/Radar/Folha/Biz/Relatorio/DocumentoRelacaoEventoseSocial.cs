/*
 * Writes a tab-separated report of the company's eSocial events. Each record's events are
 * flattened together with their record, filtered by generation date and lote, sorted by generation
 * time, written one per line, and followed by a count.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Relação de Eventos eSocial: each event of the company's eSocial records generated within the
	/// filter's dates and sent in a lote (with IncluirNaoEnviados, also those not sent), with its
	/// record, status, lote and receipt; the total of events at the end.
	/// </summary>
	public class DocumentoRelacaoEventoseSocial : IGeradorWKRel
	{
		private FiltroRelacaoEventoseSocial filtro = new FiltroRelacaoEventoseSocial();

		public void SetFiltro(FiltroRelacaoEventoseSocial filtro)
		{
			this.filtro = filtro ?? new FiltroRelacaoEventoseSocial();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			DateTime inicio = filtro.DataInicial.Date;
			// An unset end means no upper bound and drops the ' a ...' part of the heading. A set
			// end is moved to that day's last tick, so events generated at any time on the final
			// day are included.
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal.Date.AddDays(1).AddTicks(-1);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#Eventos gerados de " + inicio.ToString("d", ptBR) + (fim == DateTime.MaxValue ? "" : " a " + fim.ToString("d", ptBR)));
			texto.AppendLine("Evento\tDescrição\tRegistro\tGeração\tSituação\tLote\tRecibo\tId do evento");
			int total = 0;
			var linhas = RegistroeSocialDataService.Instance.Busca(empresa)
				.SelectMany(r => r.Eventos.Select(e => new { Registro = r, Evento = e }))
				.Where(x => x.Evento.DataGeracao >= inicio && x.Evento.DataGeracao <= fim && (filtro.IncluirNaoEnviados || x.Evento.IdLote != 0))
				.OrderBy(x => x.Evento.DataGeracao);
			foreach (var linha in linhas)
			{
				texto.AppendLine(String.Join("\t", linha.Registro.Tipo.ToString(), RegistroeSocial.GetDescricaoTipoEvento(linha.Registro.Tipo),
					linha.Registro.IdRegistro.ToString(), linha.Evento.DataGeracao.ToString("g", ptBR), EnumHelper.GetDescricao(linha.Evento.Status),
					linha.Evento.IdLote == 0 ? "" : linha.Evento.IdLote.ToString(), linha.Evento.NroRecibo, linha.Evento.IDEvento));
				total++;
			}
			texto.AppendLine("Total\t" + total + " evento(s)\t\t\t\t\t\t");
			// Without an output path, a uniquely named temp file is written and its path returned.
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "EventoseSocial" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
