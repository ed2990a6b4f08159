/*
 * Lists each filtered employee's transport passes that are in force in the filter's month, in the
 * filter's employee order, and writes them as tab-separated rows through
 * FuncionariosRelatorio.Grava. The filter can also narrow the passes to one line or one transport
 * company. It arrives through the constructor or, for a stored export, through SetFiltro, and it
 * must be set before GeraRelatorio. The line catalogue is read once per run and shared by all
 * employees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of transport pass entries: each employee's passes in force in the month of the filter
	/// (of the line and transport company chosen), with their kind, travel and quantities.
	/// </summary>
	public class DocumentoLancamentoValeTransporte : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>
		/// Not readonly, because SetFiltro replaces it after construction.
		/// </summary>
		private RelatorioLancamentoVTFiltro filtro;

		public DocumentoLancamentoValeTransporte(RelatorioLancamentoVTFiltro filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoLancamentoValeTransporte()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (RelatorioLancamentoVTFiltro)filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			// A null or minimum month means no period: inicio stays MinValue and fim becomes
			// MaxValue, so every pass passes the date test.
			DateTime inicio = filtro.Periodo == null || filtro.Periodo == MesAno.MinValue ? DateTime.MinValue : new DateTime(filtro.Periodo.Ano, filtro.Periodo.Mes, 1);
			// Adding a month to day 1 and then going back one day gives the month's last day, for
			// example 28 or 29 for month 2.
			DateTime fim = inicio == DateTime.MinValue ? DateTime.MaxValue : inicio.AddMonths(1).AddDays(-1);
			// Keyed by Id, so each pass finds its line without another query.
			Dictionary<ushort, LinhaTransporte> linhas = new LinhaTransporteBiz(empresa).Busca().ToDictionary(l => l.Id);
			LancamentoValeTransporteBiz biz = new LancamentoValeTransporteBiz(empresa);
			List<string> saida = new List<string>();
			// An empty id list is passed as null, which selects all employees.
			foreach (Funcionario funcionario in FuncionariosRelatorio.Busca(empresa, filtro.IdsFuncionarios != null && filtro.IdsFuncionarios.Length > 0 ? filtro.IdsFuncionarios : null, filtro.TipoOrdenacaoFuncionario))
			{
				LancamentoValeTransporte lancamento = biz.Existe(funcionario.Id);
				if (lancamento == null)
					continue;
				foreach (ValeTransporte vale in lancamento.GetValesTransporte())
				{
					// Overlap test: a pass is dropped if it starts after the month ends or ends
					// before the month starts; a zeroed end date counts as still in force.
					if (vale.InicioVigencia.Date > fim || (!DateTimeHelper.EhDataZerada(vale.TerminoVigencia) && vale.TerminoVigencia.Date < inicio))
						continue;
					LinhaTransporte linha;
					// If the line is not found, linha stays null and the row shows the pass's line
					// id with no name.
					linhas.TryGetValue(vale.IdLinhaTransporte, out linha);
					if (filtro.IdLinha != 0 && vale.IdLinhaTransporte != filtro.IdLinha)
						continue;
					// When a company is chosen, a pass whose line is not found is dropped, since
					// its company cannot be checked.
					if (filtro.IdEmpresa != 0 && (linha == null || linha.IdTerceiroTransporte != filtro.IdEmpresa))
						continue;
					ValeTransporteFixo fixo = vale as ValeTransporteFixo;
					ValeTransporteVariavel variavel = vale as ValeTransporteVariavel;
					// A fixed pass shows one quantity. Any other pass is read as variable and
					// shows the seven daily quantities, Monday to Sunday, joined by "/", such as
					// 2/2/2/2/2/0/0.
					string quantidades = fixo != null ? fixo.QuantidadeFixo.ToString()
						: string.Join("/", variavel.QuantidadeSegunda, variavel.QuantidadeTerca, variavel.QuantidadeQuarta, variavel.QuantidadeQuinta,
							variavel.QuantidadeSexta, variavel.QuantidadeSabado, variavel.QuantidadeDomingo);
					saida.Add(string.Join("\t", funcionario.Codigo.ToString(), funcionario.Nome, linha != null ? linha.Codigo.ToString() : vale.IdLinhaTransporte.ToString(),
						linha != null ? linha.Nome : string.Empty, EnumHelper.GetDescricao(vale.GetTipoLancamentoValeTransporte()), EnumHelper.GetDescricao(vale.TipoDeslocamento),
						quantidades, FuncionariosRelatorio.Data(vale.InicioVigencia), FuncionariosRelatorio.Data(vale.TerminoVigencia)));
				}
			}
			// The placeholder row has nine fields (a leading empty field, the message, then seven
			// empty fields), matching the nine header columns.
			if (saida.Count == 0)
				saida.Add("\tNenhum lançamento de vale-transporte.\t\t\t\t\t\t\t");
			// The month goes into the title only when a period was given.
			string periodo = inicio == DateTime.MinValue ? string.Empty : " - " + inicio.ToString("MM/yyyy");
			return FuncionariosRelatorio.Grava("LancamentosVT", new[] { empresa.Nome, (nomeRelatorio ?? string.Empty) + periodo },
				"Empregado\tNome\tLinha\tDescrição\tTipo\tDeslocamento\tQuantidade (fixa ou seg/ter/qua/qui/sex/sáb/dom)\tInício\tTérmino", saida, arquivoSaida);
		}
	}
}
