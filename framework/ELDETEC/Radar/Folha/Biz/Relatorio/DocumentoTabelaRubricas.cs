using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of the pay item table (TAR): the company's items of the filter's table (standard,
	/// own or all), the inactive ones left out when asked, by code or description.
	/// </summary>
	public class DocumentoTabelaRubricas : MontagemGeradorWKRel<RelatorioEventosFiltro>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "TAR";
		}

		/// <summary>The date of the items' activity: the end of the filter's period, else its date (none: today).</summary>
		private DateTime Data
		{
			get
			{
				if (Filtro.CompetenciaFinal != null && Filtro.CompetenciaFinal != WK.Competencia.MinValue)
					return Filtro.CompetenciaFinal.DataFinal;
				return Filtro.Data == DateTime.MinValue ? WK.DateTimeHelper.Today : Filtro.Data;
			}
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			if (Filtro.CompetenciaInicial != null && Filtro.CompetenciaInicial != WK.Competencia.MinValue)
				yield return "Competência " + Filtro.CompetenciaInicial + " a " + (Filtro.CompetenciaFinal == null || Filtro.CompetenciaFinal == WK.Competencia.MinValue ? "--" : Filtro.CompetenciaFinal.ToString());
			yield return "Situação em " + Data.ToString("dd/MM/yyyy") + (Filtro.IdTabelaeSocial != 0 ? " - Tabela eSocial " + Filtro.IdTabelaeSocial : string.Empty);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Código", "Descrição", "Tipo", "Regra", "Tabela", "Situação" }; }
		}

		/// <summary>Active at the date: the last change of activity on or before it says (none: active); an unused item is inactive.</summary>
		public static bool EstaAtivo(Evento evento, DateTime data)
		{
			if (evento.Inutilizado)
				return false;
			Evento.HistoricoEvento ultimo = evento.GetHistoricos().LastOrDefault(h => h.DataHistorico.Date <= data.Date);
			return ultimo == null || ultimo.Ativar;
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			DateTime data = Data;
			IEnumerable<Evento> eventos = EventoDataService.Instance.Busca(empresa)
				.Where(e => Filtro.TipoTabelaEventos == TipoTabelaEventos.TODAS
					|| (Filtro.TipoTabelaEventos == TipoTabelaEventos.Padrao) == (e.IdPadrao != 0))
				.Where(e => !Filtro.FiltraAtivos || EstaAtivo(e, data));
			eventos = Filtro.SelecaoEventos == TipoSelecaoEventos.DESCRICAO ? eventos.OrderBy(e => e.Descricao) : eventos.OrderBy(e => e.Codigo);
			foreach (Evento evento in eventos)
				yield return new[] { evento.Codigo.ToString(), evento.Descricao, evento.Tipo.ToString(), evento.Regra, evento.IdPadrao != 0 ? "Padrão" : "Empresa", EstaAtivo(evento, data) ? "Ativo" : "Inativo" };
		}
	}
}
