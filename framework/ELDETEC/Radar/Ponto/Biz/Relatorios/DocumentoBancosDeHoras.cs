using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Apurações - Bancos de Horas (BHO): per employee, the movements of his bank of hours that the stored apurações
	/// of the period made (opening balance, credits, debits, closing balance) with the balance after each; only the
	/// balances when asked.
	/// </summary>
	public class DocumentoBancosDeHoras : IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		/// <summary>The period, the employees and whether only the opening and closing balances are listed.</summary>
		public class Filtro : FiltroPeriodoPonto
		{
			public bool SomenteSaldos { get; set; }
		}

		private Filtro filtro = new Filtro();

		public void SetFiltro(Filtro filtro)
		{
			this.filtro = filtro ?? new Filtro();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((Filtro)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			ApuracoesRelatorio.VerificaPeriodo(filtro);
			Dictionary<uint, FuncionarioApurado> apurados = ApuracoesRelatorio.Busca(empresa, filtro.InicioPeriodo, filtro.FinalPeriodo);
			List<string[]> linhas = new List<string[]>();
			foreach (Funcionario funcionario in ApuracoesRelatorio.Funcionarios(empresa, apurados.Where(a => a.Value.MovimentosBancoDeHoras.Count > 0).Select(a => a.Key), filtro.IdsFuncionarios))
				foreach (MovimentoBancoDeHoras movimento in apurados[funcionario.Id].MovimentosBancoDeHoras
					.Where(m => !filtro.SomenteSaldos || m.Tipo == TipoMovimentoBH.SaldoInicial || m.Tipo == TipoMovimentoBH.SaldoFinal))
					linhas.Add(new[] { funcionario.Codigo.ToString(), funcionario.Nome, ApuracoesRelatorio.Data(movimento.Data), EnumHelper.GetDescricao(movimento.Tipo),
						ApuracoesRelatorio.Horas(movimento.Horas), ApuracoesRelatorio.Horas(movimento.Saldo) });
			return TextoWKRel.Grava(arquivoSaida, "BHO", new[] { empresa.Nome, "Bancos de Horas - " + ApuracoesRelatorio.Periodo(filtro) },
				new[] { "Empregado", "Nome", "Data", "Movimento", "Horas", "Saldo" }, linhas);
		}

		public void Dispose()
		{
		}
	}
}
