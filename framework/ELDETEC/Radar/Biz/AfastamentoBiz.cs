using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os afastamentos dos empregados da empresa.
	/// </summary>
	public class AfastamentoBiz
	{
		public AfastamentoBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		public Afastamento[] Busca()
		{
			return AfastamentoDataService.Instance.Busca(Empresa);
		}
	}
}
