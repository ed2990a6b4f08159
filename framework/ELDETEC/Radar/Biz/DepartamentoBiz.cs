using System;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os departamentos da empresa.
	/// </summary>
	public class DepartamentoBiz : IDisposable
	{
		private AbreEmpresaResult empresa;

		public DepartamentoBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public Departamento[] Busca()
		{
			return DepartamentoDataService.Instance.Busca(empresa);
		}

		public void Dispose()
		{
			empresa = null;
		}
	}
}
