using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Base of the business classes that work on one company's data.
	/// </summary>
	public abstract class BaseBiz : IDisposable
	{
		private AbreEmpresaResult empresa;

		/// <summary>Works on the company open at each call.</summary>
		protected BaseBiz()
		{
		}

		protected BaseBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		/// <summary>Sets up the calls to the remote services (RadarRemotingConfiguration), once.</summary>
		public static void InitRemoting()
		{
			ELDETEC.Radar.Remoting.RadarRemotingConfiguration.ClientConfigure();
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>Lets go of the company it was given.</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				empresa = null;
		}

		/// <summary>The company's lock period for entries.</summary>
		/// <summary>Writes the inclusion of the record with the key to the company's log.</summary>
		public void LogInclusao(int chave, ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			new ELDETEC.Radar.Integracao.Radar.RadarLog(Empresa).Inclusao(chave, tipo, mensagem);
		}

		/// <summary>Writes the deletion of the record with the key to the company's log.</summary>
		public void LogExclusao(int chave, ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog tipo, string mensagem)
		{
			new ELDETEC.Radar.Integracao.Radar.RadarLog(Empresa).Exclusao(chave, tipo, mensagem);
		}

		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			return PeriodoMovimentacaoBloqueioDataService.Instance.Le(Empresa);
		}

		/// <summary>The months of the company's movement period, which the date trees show.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}

		/// <summary>A copy of the company's HR properties (the defaults when none were saved).</summary>
		public static PropriedadesRH LePropriedadesRH(AbreEmpresaResult empresa)
		{
			return (PropriedadesRH)PropriedadesRHDataService.Instance.Le(empresa).Clone();
		}

		/// <summary>
		/// Um a mais que o maior dos códigos (1 quando não há nenhum); sem código livre, o aviso.
		/// </summary>
		protected static ushort ProximoCodigo(IEnumerable<ushort> codigos, string aviso)
		{
			int maior = codigos.Select(c => (int)c).DefaultIfEmpty(0).Max();
			if (maior >= ushort.MaxValue)
				throw new WKConsistenciaException(aviso);
			return (ushort)(maior + 1);
		}
	}
}
