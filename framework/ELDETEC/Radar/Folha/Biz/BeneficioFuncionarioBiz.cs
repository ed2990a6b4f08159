using System;
using System.Linq;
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

		/// <summary>The benefits of the filter's employees in force in its months, with its card number.</summary>
		public BeneficioFuncionario[] Busca(BeneficioFuncionarioFiltro filtro)
		{
			return Busca().Where(b => filtro.TemFuncionario(b.IdFuncionario) && b.Vigente(filtro.Inicio, filtro.Termino)
				&& (string.IsNullOrEmpty(filtro.NumeroCarteirinha) || b.TemCarteirinha(filtro.NumeroCarteirinha))).ToArray();
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
