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

		public bool EmMovimentacao(MesAno mes)
		{
			return mes >= InicioMovimentacao && mes <= TerminoMovimentacao;
		}
	}
}
