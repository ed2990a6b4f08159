using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll engine: calculates the employees' pay sheets of a calculation, in one company
	/// or in several. The engine itself is not part of this version yet: a calculation is refused
	/// with that message, before anything is written.
	/// </summary>
	public class GeradorCalculo
	{
		public ResultadoCalculo FazCalculo(AbreEmpresaResult empresa, ParametrosCalculo parametros)
		{
			throw new WKConsistenciaException("O cálculo das folhas ainda não está disponível nesta versão.");
		}

		public ResultadoCalculo[] FazCalculoColetivo(AbreEmpresaResult[] empresas, ParametrosCalculo parametros, bool gravar, bool manterValoresAlterados)
		{
			throw new WKConsistenciaException("O cálculo das folhas ainda não está disponível nesta versão.");
		}
	}
}
