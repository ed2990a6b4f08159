using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee filter that also keeps only the employees of the active branches.</summary>
	public class FuncionarioFiltroEx : FuncionarioFiltro
	{
		private ushort[] filiaisAtivas;

		public void SetFiliaisAtivas(ushort[] filiais)
		{
			filiaisAtivas = filiais;
		}

		/// <summary>
		/// The employees of a calculation's apuração for customer 37999: those in the company some
		/// day of its time-keeping period (not of its payroll period), dismissed ones included.
		/// </summary>
		public void CriaFiltroApuracaoPRINTBAG(Calculo calculo)
		{
			AdicionaRegra(new FuncionarioFiltroRegraPeriodo(calculo.InicioPonto, calculo.FinalPonto));
		}

		public override bool Atende(Funcionario funcionario)
		{
			return (filiaisAtivas == null || filiaisAtivas.Contains(funcionario.IdFilial)) && base.Atende(funcionario);
		}
	}
}
