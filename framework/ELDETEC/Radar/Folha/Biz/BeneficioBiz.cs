using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The company's benefits: a benefit has a code of its own, a description, a kind and a supplier
	/// that exists; its plans get ids when saved. One that employees hold is not deleted, nor are
	/// the plans they hold removed.
	/// </summary>
	public class BeneficioBiz : BaseBiz, IDisposable, ISupportImportacao
	{
		public BeneficioBiz()
		{
		}

		public BeneficioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Beneficio[] Busca()
		{
			return BeneficioDataService.Instance.Busca(Empresa);
		}

		public Beneficio[] Busca(BeneficioFiltro filtro)
		{
			return Busca().Where(b => filtro.Tipo == TipoBeneficio.Padrao || filtro.Tipo.HasFlag(b.Tipo)).ToArray();
		}

		/// <summary>The benefits that the filter keeps (as an export asks for them).</summary>
		public Beneficio[] Busca(IFiltro filtro)
		{
			return Busca().Where(filtro.EhValido).ToArray();
		}

		public Beneficio Le(ushort id)
		{
			return id == 0 ? null : BeneficioDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The benefit with the id (as wider ids name it), or null.</summary>
		public Beneficio Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id);
		}

		/// <summary>The months of the company's movement period.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}

		public void Grava(ref Beneficio beneficio)
		{
			if (beneficio.Codigo == 0)
				throw new WKConsistenciaException("Campo 'Código' deve ser informado.");
			ushort id = beneficio.Id, codigo = beneficio.Codigo;
			if (Busca().Any(b => b.Id != id && b.Codigo == codigo))
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para outro benefício.", codigo));
			if (string.IsNullOrWhiteSpace(beneficio.Descricao))
				throw new WKConsistenciaException("Campo 'Descrição' deve ser informado.");
			if (beneficio.Tipo == TipoBeneficio.Padrao || !Enum.IsDefined(typeof(TipoBeneficio), beneficio.Tipo))
				throw new WKConsistenciaException("Campo 'Tipo' deve ser informado.");
			if (new TerceiroBiz(Empresa).Le(beneficio.IdTerceiro) == null)
				throw new WKConsistenciaException("Campo 'Fornecedor' deve ser um terceiro cadastrado.");

			NumeraPlanos(beneficio);
			BeneficioDataService.Instance.Grava(Empresa, beneficio);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Beneficio beneficio = (Beneficio)registro;
			// An imported benefit whose code exists takes the place of that one, keeping its plans.
			Beneficio existente = Busca().FirstOrDefault(b => b.Codigo == beneficio.Codigo && b.Tipo == beneficio.Tipo);
			if (existente != null)
			{
				existente.Descricao = beneficio.Descricao;
				existente.IdTerceiro = beneficio.IdTerceiro;
				beneficio = existente;
			}
			Grava(ref beneficio);
		}

		/// <summary>New plans (Id 0) get the ids after the highest of the benefit.</summary>
		private static void NumeraPlanos(Beneficio beneficio)
		{
			IEnumerable<BeneficioPlano> planos = Planos(beneficio);
			int proximo = planos.Select(p => (int)p.Id).DefaultIfEmpty(0).Max();
			foreach (BeneficioPlano plano in planos.Where(p => p.Id == 0))
				plano.Id = (ushort)++proximo;
		}

		internal static BeneficioPlano[] Planos(Beneficio beneficio)
		{
			if (beneficio is BeneficioPlanoSaude)
				return ((BeneficioPlanoSaude)beneficio).GetPlanos();
			if (beneficio is BeneficioAlimentacao)
				return ((BeneficioAlimentacao)beneficio).GetPlanos();
			if (beneficio is BeneficioPrevidenciaPrivada)
				return ((BeneficioPrevidenciaPrivada)beneficio).GetPlanos();
			return new BeneficioPlano[0];
		}

		public void Exclui(Beneficio beneficio)
		{
			if (!PodeExcluir(beneficio))
				throw new WKConsistenciaException("O benefício '" + beneficio.Descricao + "' já possui movimentação e não pode ser excluído.");
			BeneficioDataService.Instance.Exclui(Empresa, beneficio.Id);
		}

		/// <summary>No employee holds the benefit (a new one, null, is free).</summary>
		public bool PodeExcluir(Beneficio beneficio)
		{
			return beneficio == null || beneficio.Id == 0
				|| !new BeneficioFuncionarioBiz(Empresa).Busca().Any(b => b.IdBeneficio == beneficio.Id);
		}

		/// <summary>No employee holds the plan of the benefit (a plan not yet saved is free).</summary>
		public bool PodeExcluir(Beneficio beneficio, ushort idPlano)
		{
			return beneficio == null || beneficio.Id == 0 || idPlano == 0
				|| !new BeneficioFuncionarioBiz(Empresa).Busca().Any(b => b.IdBeneficio == beneficio.Id && b.IdPlano == idPlano);
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
