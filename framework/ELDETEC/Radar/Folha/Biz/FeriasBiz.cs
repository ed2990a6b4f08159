using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>Rules of the employees' vacations.</summary>
	public class FeriasBiz
	{
		/// <summary>
		/// A vacation still open (not taken, lost or cancelled) of a dismissed employee was settled in the
		/// termination.
		/// </summary>
		public static bool SaoFeriasQuitadasNaRescisao(TipoSituacaoFerias situacao, Funcionario funcionario)
		{
			return funcionario != null && funcionario.DataDemissao != System.DateTime.MinValue
				&& situacao != TipoSituacaoFerias.Concluida && situacao != TipoSituacaoFerias.Perdida && situacao != TipoSituacaoFerias.Cancelada;
		}
	}
}
