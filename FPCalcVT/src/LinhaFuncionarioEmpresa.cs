/*
 * Holds one company result together with one calculated transport line, settable through
 * properties or through either constructor.
 */
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar;

namespace FPCalcVT
{
	class LinhaFuncionarioEmpresa
	{
		public AbreEmpresaResult Empresa { get; set; }
		public LinhaTransporteCalculada Linha { get; set; }
		public LinhaFuncionarioEmpresa(AbreEmpresaResult empresa, LinhaTransporteCalculada linha)
		{
			Empresa = empresa;
			Linha = linha;
		}
		/// <summary>
		/// Copies both properties from src, which must not be null, or reading src.Empresa throws.
		/// </summary>
		public LinhaFuncionarioEmpresa(LinhaFuncionarioEmpresa src)
		{
			Empresa = src.Empresa;
			Linha = src.Linha;
		}
	}
}
