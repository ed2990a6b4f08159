using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The employees of a payroll period: those in the company some day of it (admitted by its end,
	/// not dismissed before its start), dismissed ones included.
	/// </summary>
	public class FuncionarioFiltroRegraFolha13Integral : FuncionarioFiltro
	{
		public FuncionarioFiltroRegraFolha13Integral(DateTime inicio, DateTime fim)
		{
			AdicionaRegra(new FuncionarioFiltroRegraPeriodo(inicio, fim == DateTime.MinValue ? DateTime.MaxValue : fim));
		}
	}
}
