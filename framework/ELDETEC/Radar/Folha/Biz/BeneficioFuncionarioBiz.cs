using System;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The benefits' plans that the employees hold.</summary>
	public class BeneficioFuncionarioBiz : BaseBiz, IDisposable
	{
		public BeneficioFuncionarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public BeneficioFuncionario[] Busca()
		{
			return BeneficioFuncionarioDataService.Instance.Busca(Empresa);
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
