/*
 * Lists the rubricas calculated in the filtered sheets, keeping only those found among the loaded
 * rubricas that are proventos or descontos. Rows come either sheet by sheet, each sheet followed
 * by a summary row, or rubrica by rubrica across all sheets. A grand-total row closes the report
 * when any sheet was found. Linhas is an iterator, so its queries run only as the rows are
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Relação de Cálculo (RCA): the rubricas calculated for each employee (reference, provento, desconto)
	/// with his totals and líquido, then the totals of the calculation. Not grouped by employee, the
	/// rubricas come together, each with the employees who have it.
	/// </summary>
	public class DocumentoRelacaoCalculo : DocumentoFolhaBase<DocumentoRelacaoCalculo.FiltroRelacaoCalculo>
	{
		/// <summary>What the list of calculations takes.</summary>
		public class FiltroRelacaoCalculo : System.ICloneable
		{
			public bool AgruparEventosPorEmpregado { get; set; } = true;

			public Competencia Competencia { get; set; } = Competencia.MinValue;

			public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

			public bool GerarMultiJanelas { get; set; }

			public TipoOrdenacaoFuncionario OrdenacaoFuncionarioCalculo { get; set; }

			public TipoFolha TipoFolha { get; set; }

			public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

			/// <summary>The calculation's number (its id; 0: all of the competência).</summary>
			public ushort Sequencia { get; set; }

			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

			public bool MultiEmpresa { get; set; }

			public uint[] IdsFuncionarios { get; set; } = new uint[0];

			public bool SomenteSimulados { get; set; }

			public bool ListarDemitidos { get; set; } = true;

			/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
			public object Clone()
			{
				// MemberwiseClone copies one level deep, so the copy shares the Empresas and
				// IdsFuncionarios arrays with the original.
				return MemberwiseClone();
			}
		}

		public override string GetFuncao()
		{
			return "RCA";
		}

		protected override string Titulo
		{
			get { return "Relação de Cálculo - " + Filtro.CompetenciaCalculo; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Rubrica", "Descrição", "Referência", "Proventos", "Descontos" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, Evento> eventos = BuscaEventos(empresa);
			// For a multi-company run, null is passed in place of the selected employee ids.
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.Competencia, Filtro.CompetenciaCalculo, Filtro.TipoFolha, Filtro.TipoMotivoComplementar,
				Filtro.Sequencia, Filtro.MultiEmpresa ? null : Filtro.IdsFuncionarios, Filtro.SomenteSimulados, Filtro.OrdenacaoFuncionarioCalculo)
				.Where(f => Filtro.ListarDemitidos || f.Funcionario == null || !f.Funcionario.EstaDemitido()).ToList();
			var itens = folhas.SelectMany(f => f.Folha.GetEventosCalculados().Where(e => eventos.ContainsKey(e.IdEvento))
				.Select(e => new { Folha = f, Item = e, Evento = eventos[e.IdEvento] }))
				.Where(i => EhProvento(i.Evento) || EhDesconto(i.Evento)).ToList();
			if (Filtro.AgruparEventosPorEmpregado)
			{
				foreach (FolhaCalculadaRelatorio folha in folhas)
				{
					// Each sheet lists its rubricas in code order, then a row with the sheet's
					// líquido in the Descrição column and its proventos and descontos totals.
					foreach (var i in itens.Where(i => i.Folha == folha).OrderBy(i => i.Evento.Codigo))
						yield return Linha(folha, i.Evento, i.Item);
					yield return new[] { folha.Codigo, folha.Nome, string.Empty, "Líquido: " + Valor(folha.Folha.Liquido), string.Empty,
						Valor(folha.Folha.TotalProventos), Valor(folha.Folha.TotalDescontos) };
				}
			}
			else
			{
				// Rows with the same rubrica code follow the sheets' positions in folhas, so
				// employees keep the order in which the sheets were fetched.
				foreach (var i in itens.OrderBy(i => i.Evento.Codigo).ThenBy(i => folhas.IndexOf(i.Folha)))
					yield return Linha(i.Folha, i.Evento, i.Item);
			}
			if (folhas.Count > 0)
			{
				decimal proventos = folhas.Sum(f => f.Folha.TotalProventos);
				decimal descontos = folhas.Sum(f => f.Folha.TotalDescontos);
				// The count is folhas.Count, and the líquido is recomputed from the summed totals:
				// proventos 5000 and descontos 1200 give 3800.
				yield return new[] { string.Empty, "Total (" + folhas.Count + " empregados)", string.Empty, "Líquido: " + Valor(proventos - descontos), string.Empty,
					Valor(proventos), Valor(descontos) };
			}
		}

		private static string[] Linha(FolhaCalculadaRelatorio folha, Evento evento, EventoCalculado item)
		{
			bool desconto = EhDesconto(evento);
			// Every item is a provento or a desconto, so the amount goes to Descontos for a
			// desconto and to Proventos otherwise. The reference always shows two decimals in
			// Brazilian format.
			return new[] { folha.Codigo, folha.Nome, evento.Codigo.ToString(), evento.Descricao, item.Referencia.ToString("N2", PtBR),
				desconto ? string.Empty : Valor(item.ValorCalculado), desconto ? Valor(item.ValorCalculado) : string.Empty };
		}
	}
}
