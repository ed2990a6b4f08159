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

		/// <summary>
		/// The employee's plans become those given (FPFunc's Benefícios tab): each of a benefit of
		/// the register and, when the benefit has plans, of one of them, from a month on, its end not
		/// before it, and no two of one benefit in force in the same month; those he held and are
		/// not among them leave, a new one (Id 0) gets its id.
		/// </summary>
		public void Grava(uint idFuncionario, BeneficioFuncionario[] beneficios)
		{
			BeneficioBiz cadastro = new BeneficioBiz(Empresa);
			foreach (BeneficioFuncionario beneficio in beneficios)
			{
				Beneficio registro = cadastro.Le(beneficio.IdBeneficio);
				if (registro == null)
					throw new WK.WKConsistenciaException("Informe o benefício do empregado.");
				bool temPlanos = registro is BeneficioPlanoSaude || registro is BeneficioAlimentacao || registro is BeneficioPrevidenciaPrivada;
				if (temPlanos && registro.GetDescricaoPlano(beneficio.IdPlano) == null)
					throw new WK.WKConsistenciaException(string.Format("Informe o plano do benefício '{0}'.", registro.Descricao));
				if (beneficio.Inicio == WK.MesAno.MinValue)
					throw new WK.WKConsistenciaException(string.Format("Informe o início da vigência do benefício '{0}'.", registro.Descricao));
				if (beneficio.Termino < beneficio.Inicio.DataInicial)
					throw new WK.WKConsistenciaException(string.Format("O término do benefício '{0}' é anterior ao seu início.", registro.Descricao));
				if (beneficios.Any(o => o != beneficio && o.IdBeneficio == beneficio.IdBeneficio && o.Inicio.DataInicial <= beneficio.Termino && o.Termino >= beneficio.Inicio.DataInicial))
					throw new WK.WKConsistenciaException(string.Format("O benefício '{0}' está mais de uma vez em vigência no mesmo período.", registro.Descricao));
			}
			foreach (BeneficioFuncionario antigo in Busca().Where(b => b.IdFuncionario == idFuncionario && !beneficios.Any(n => n.Id == b.Id)).ToArray())
				BeneficioFuncionarioDataService.Instance.Exclui(Empresa, antigo.Id);
			foreach (BeneficioFuncionario beneficio in beneficios)
			{
				beneficio.IdFuncionario = idFuncionario;
				BeneficioFuncionarioDataService.Instance.Grava(Empresa, beneficio);
			}
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
