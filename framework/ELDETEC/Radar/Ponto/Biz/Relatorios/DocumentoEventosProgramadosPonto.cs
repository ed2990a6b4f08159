using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Operacionais - Rubricas Programadas of Ponto (EVP): the programmed pay items whose origin is the time keeping
	/// (TipoOrigemRegistro.Integracao, PNInteg's integration of a calculation's apuração) in force in the filter's month
	/// (all, without one): the calculation integrated, its period, and per employee the pay item, reference and value.
	/// </summary>
	public class DocumentoEventosProgramadosPonto : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		private FiltroEventosProgramados filtro = new FiltroEventosProgramados();

		public void SetFiltro(FiltroEventosProgramados filtro)
		{
			this.filtro = filtro ?? new FiltroEventosProgramados();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((FiltroEventosProgramados)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<uint, Funcionario> funcionarios = FuncionarioDataService.Instance.Busca(empresa).ToDictionary(f => f.Id);
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa).ToDictionary(c => c.Id);
			Competencia competencia = filtro.Competencia ?? Competencia.MinValue;
			List<string[]> linhas = new List<string[]>();
			foreach (EvtosProgramados programacao in EvtosProgramadosDataService.Instance.Busca(empresa)
				.Where(p => p.TipoOrigemRegistro == TipoOrigemRegistro.Integracao && (competencia == Competencia.MinValue || p.ValeEm(competencia)))
				.OrderBy(p => p.Id))
			{
				Calculo calculo;
				string integrado = calculos.TryGetValue(programacao.IdCalculoIntegracao, out calculo) ? calculo.Codigo.ToString() : programacao.IdCalculoIntegracao.ToString();
				foreach (EvtoProgramado item in programacao.GetEventosProgramados()
					.Where(i => filtro.IdsFuncionarios == null || filtro.IdsFuncionarios.Length == 0 || filtro.IdsFuncionarios.Contains(i.IdFuncionario)))
				{
					Funcionario funcionario;
					Evento evento;
					bool temFuncionario = funcionarios.TryGetValue(item.IdFuncionario, out funcionario), temEvento = eventos.TryGetValue(item.IdEvento, out evento);
					linhas.Add(new[] { programacao.Id.ToString(), integrado, programacao.CompetenciaInicial + " a " + programacao.CompetenciaFinal,
						temFuncionario ? funcionario.Codigo.ToString() : item.IdFuncionario.ToString(), temFuncionario ? funcionario.Nome : string.Empty,
						temEvento ? evento.Codigo.ToString() : item.IdEvento.ToString(), temEvento ? evento.Descricao : string.Empty,
						FuncionariosRelatorio.Valor(item.ValorReferencia), FuncionariosRelatorio.Valor(item.ValorCalculo) });
				}
			}
			return TextoWKRel.Grava(arquivoSaida, "EVP", new[] { empresa.Nome, "Rubricas programadas do Ponto - " + (competencia == Competencia.MinValue ? "Todas as competências" : "Competência " + competencia) },
				new[] { "Programação", "Cálculo integrado", "Período da programação", "Empregado", "Nome do empregado", "Rubrica", "Descrição da rubrica", "Referência", "Valor" }, linhas);
		}

		public void Dispose()
		{
		}
	}
}
