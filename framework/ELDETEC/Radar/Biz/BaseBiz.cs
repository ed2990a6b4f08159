using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Base of the business classes that work on one company's data.
	/// </summary>
	public abstract class BaseBiz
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

		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
		}

		/// <summary>The company's lock period for entries.</summary>
		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			return PeriodoMovimentacaoBloqueioDataService.Instance.Le(Empresa);
		}
	}
}
