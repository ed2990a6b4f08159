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
	/// The transport pass reports of a period of delivery: for each employee of the filter, the passes
	/// of each line in force in the period (CalculoValeTransporteBiz.CalculaFuncionario: quantity and
	/// tariff), kept to the lines and transport companies of the filter. The kinds write them
	/// per employee and line (Analítico), summed per line (Sintético) or per employee (Recibo).
	/// </summary>
	public abstract class DocumentoValeTransporte : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>The kinds of transport pass report of the menus.</summary>
		public enum TipoRelatorioVT
		{
			Nenhum,
			Analitico,
			Sintetico,
			Recibo,
			TimesheetVT,
			ValeTransporteAnalitico,
			ValeTransporteSintetico,
			RelacaoDeFuncionariosQueRecebemVT,
			ListaListaDevedores,
			Atalho,
			Listagem,
			Consignado,
			RelacaoTransporte
		}

		/// <summary>One line of passes of an employee.</summary>
		protected internal class PasseFuncionario
		{
			public Funcionario Funcionario;
			public LinhaTransporte Linha;
			public LinhaTransporteCalculada Calculada;

			public decimal Valor
			{
				get { return Calculada.Quantidade * Calculada.ValorTarifa; }
			}
		}

		protected DocumentoValeTransporte(RelatorioValeTransporteFiltro filtro)
		{
			Filtro = filtro;
		}

		public RelatorioValeTransporteFiltro Filtro { get; private set; }

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			Filtro = (RelatorioValeTransporteFiltro)filtro;
		}

		/// <summary>The passes of the filter's employees of the company, in the employees' order.</summary>
		protected IList<PasseFuncionario> BuscaPasses(AbreEmpresaResult empresa)
		{
			uint[] ids;
			if (Filtro.EmpresasFuncionariosSelecionados == null || !Filtro.EmpresasFuncionariosSelecionados.TryGetValue(empresa, out ids))
				ids = Filtro.IdsFuncionarios ?? new uint[0];
			CalculoValeTransporte periodo = new CalculoValeTransporte
			{
				MesAno = Filtro.CompetenciaValeTransporte == null ? MesAno.MinValue : new MesAno(Filtro.CompetenciaValeTransporte.Mes, Filtro.CompetenciaValeTransporte.Ano),
				InicioEntrega = Filtro.InicioPeriodo,
				TerminoEntrega = Filtro.TerminoPeriodo
			};
			CalculoValeTransporteBiz calculoBiz = new CalculoValeTransporteBiz(empresa);
			LancamentoValeTransporteBiz lancamentoBiz = new LancamentoValeTransporteBiz(empresa);
			Dictionary<ushort, LinhaTransporte> linhas = new LinhaTransporteBiz(empresa).Busca().ToDictionary(l => l.Id);
			IEnumerable<Funcionario> funcionarios = FuncionariosRelatorio.Busca(empresa, ids, Filtro.TipoOrdenacaoFuncionario);
			if (Filtro.OrdenarPorDepartamentos)
				funcionarios = funcionarios.OrderBy(f => f.IdDepartamento);
			List<PasseFuncionario> passes = new List<PasseFuncionario>();
			foreach (Funcionario funcionario in funcionarios)
			{
				CalculoValeTransporteFuncionario calculo;
				try
				{
					calculo = calculoBiz.CalculaFuncionario(periodo, funcionario);
				}
				catch (WKConsistenciaException)
				{
					continue; // no pass in the period
				}
				LancamentoValeTransporte lancamento = lancamentoBiz.Existe(funcionario.Id);
				foreach (LinhaTransporteCalculada calculada in calculo.GetLinhasCalculadas())
				{
					LinhaTransporte linha;
					if (!linhas.TryGetValue(calculada.IdLinhaTransporte, out linha))
						continue;
					if (Filtro.IdLinhas != null && Filtro.IdLinhas.Length > 0 && !Filtro.IdLinhas.Contains(linha.Id))
						continue;
					if (Filtro.IdEmpresas != null && Filtro.IdEmpresas.Length > 0 && !Filtro.IdEmpresas.Contains((ushort)linha.IdTerceiroTransporte))
						continue;
					if (Filtro.SomenteLancamentosManuais && lancamento != null
						&& lancamento.GetValesTransporte().Where(v => v.IdLinhaTransporte == linha.Id).All(v => v.IdLancamentoColetivo != 0))
						continue;
					passes.Add(new PasseFuncionario { Funcionario = funcionario, Linha = linha, Calculada = calculada });
				}
			}
			return passes;
		}

		protected IEnumerable<string> Cabecalho(AbreEmpresaResult empresa, string nomeRelatorio)
		{
			yield return empresa.Nome;
			yield return (nomeRelatorio ?? string.Empty) + " - Período de " + FuncionariosRelatorio.Data(Filtro.InicioPeriodo) + " a " + FuncionariosRelatorio.Data(Filtro.TerminoPeriodo);
		}

		public abstract string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida);
	}
}
