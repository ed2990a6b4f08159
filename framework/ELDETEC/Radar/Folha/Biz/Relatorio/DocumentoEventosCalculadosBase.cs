using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The rubricas calculated in the filter's period (FiltroEventosCalculados): of the calculations of the
	/// competências of calculation chosen, each employee's item of each rubrica chosen, with its amount (or
	/// its reference, when asked), as the lists of rubricas calculated and the financial records read them.
	/// </summary>
	public abstract class DocumentoEventosCalculadosBase : DocumentoFolhaBase<FiltroEventosCalculados>
	{
		/// <summary>A rubrica's item of a pay sheet.</summary>
		protected class ItemCalculado
		{
			public FolhaCalculadaRelatorio Folha;
			public Evento Evento;
			public decimal Valor;
		}

		protected string Periodo
		{
			get { return Filtro.CompetenciaCalculoInicial + " a " + Filtro.CompetenciaCalculoFinal; }
		}

		/// <summary>The competências of calculation of the period, in order.</summary>
		protected List<Competencia> Competencias(List<ItemCalculado> itens)
		{
			return itens.Select(i => i.Folha.Calculo.CompetenciaCalculo).Distinct().OrderBy(c => c).ToList();
		}

		protected List<ItemCalculado> BuscaItens(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, Evento> eventos = BuscaEventos(empresa);
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.Competencia, null, Filtro.TipoFolhaSelecionada, Filtro.TipoMotivoComplementar,
				Filtro.IdCalculoReferencia, Filtro.MultiEmpresa ? null : Filtro.FuncsSelecionados, Filtro.SomenteSimulados, Filtro.TipoOrdenacaoFuncionarioSelecionada)
				.Where(f => (!Informada(Filtro.CompetenciaCalculoInicial) || f.Calculo.CompetenciaCalculo >= Filtro.CompetenciaCalculoInicial)
					&& (!Informada(Filtro.CompetenciaCalculoFinal) || f.Calculo.CompetenciaCalculo <= Filtro.CompetenciaCalculoFinal))
				.ToList();
			List<ItemCalculado> itens = folhas.SelectMany(f => f.Folha.GetEventosCalculados()
					.Where(e => eventos.ContainsKey(e.IdEvento) && (Filtro.EventosSelecionados == null || Filtro.EventosSelecionados.Length == 0 || Filtro.EventosSelecionados.Contains(e.IdEvento)))
					.Select(e => new ItemCalculado { Folha = f, Evento = eventos[e.IdEvento], Valor = Filtro.EhValorReferencia ? e.Referencia : e.ValorCalculado }))
				.ToList();
			return itens;
		}

		protected IOrderedEnumerable<IGrouping<ushort, ItemCalculado>> PorRubrica(IEnumerable<ItemCalculado> itens)
		{
			IEnumerable<IGrouping<ushort, ItemCalculado>> grupos = itens.GroupBy(i => i.Evento.Id);
			return Filtro.TipoOrdenacaoEventosSelecionada == TipoOrdenacaoEvento.Descricao
				? grupos.OrderBy(g => g.First().Evento.Descricao, StringComparer.CurrentCulture)
				: grupos.OrderBy(g => g.First().Evento.Codigo);
		}

		/// <summary>The amounts of the items in each competência, and their total.</summary>
		protected static string[] Valores(IEnumerable<ItemCalculado> itens, List<Competencia> competencias)
		{
			List<ItemCalculado> lista = itens.ToList();
			return competencias.Select(c => Valor(lista.Where(i => i.Folha.Calculo.CompetenciaCalculo == c).Sum(i => i.Valor)))
				.Concat(new[] { Valor(lista.Sum(i => i.Valor)) }).ToArray();
		}
	}
}
