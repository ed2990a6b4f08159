using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consulta à tabela CBO da empresa.
	/// </summary>
	public class CBOBiz
	{
		public CBOBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// A ocupação com o código, ou null (também para código vazio).
		/// </summary>
		public CBO Le(string codigo)
		{
			if (string.IsNullOrWhiteSpace(codigo))
				return null;
			return CBODataService.Instance.Le(Empresa, codigo.Trim());
		}

		/// <summary>
		/// As ocupações do filtro em ordem de código: Radar_CBO dá todas, Instrutor só as de instrutor.
		/// </summary>
		public CBO[] Busca(CBOFiltro filtro)
		{
			return CBODataService.Instance.Busca(Empresa)
				.Where(c => filtro == null || filtro.TipoCBO == TipoCBO.Radar_CBO || c.Tipo == filtro.TipoCBO)
				.OrderBy(c => c.Codigo)
				.ToArray();
		}
	}
}
