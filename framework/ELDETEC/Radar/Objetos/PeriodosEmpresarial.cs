using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os meses em que a empresa movimenta lançamentos.
	/// </summary>
	public class PeriodosEmpresarial
	{
		public PeriodosEmpresarial(MesAno inicioMovimentacao, MesAno terminoMovimentacao)
		{
			InicioMovimentacao = inicioMovimentacao;
			TerminoMovimentacao = terminoMovimentacao;
		}

		public MesAno InicioMovimentacao { get; private set; }

		public MesAno TerminoMovimentacao { get; private set; }

		/// <summary>The month up to which the integration with the finance system is locked (MinValue: none).</summary>
		public MesAno MesAnoBloqueioIntegracao { get; set; } = MesAno.MinValue;

		/// <summary>O primeiro dia de movimentação.</summary>
		public System.DateTime DataInferiorMovimentacao
		{
			get { return InicioMovimentacao.DataInicial; }
		}

		/// <summary>O último dia de movimentação.</summary>
		public System.DateTime DataSuperiorMovimentacao
		{
			get { return TerminoMovimentacao.DataFinal; }
		}

		public bool EmMovimentacao(MesAno mes)
		{
			return mes >= InicioMovimentacao && mes <= TerminoMovimentacao;
		}
	}
}
