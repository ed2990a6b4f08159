using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The agreements of reduction and suspension of the contract (BEM): the employees' and the
	/// collective ones. Reads give copies, which the caller may change before writing them.
	/// </summary>
	public class BEMBiz : BaseBiz
	{
		public BEMBiz()
		{
		}

		public BEMBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The employees' agreements the filter selects.</summary>
		public BEM[] Busca(BEMFiltro filtro)
		{
			HashSet<uint> inativos = new HashSet<uint>();
			if (!filtro.IncluirFiliaisInativas)
			{
				HashSet<ushort> filiais = new HashSet<ushort>(FilialDataService.Instance.Busca(Empresa).Where(f => f.Inativa).Select(f => f.Id));
				inativos.UnionWith(FuncionarioDataService.Instance.Busca(Empresa).Where(f => filiais.Contains(f.IdFilial)).Select(f => f.Id));
			}
			DateTime final = DateTimeHelper.EhDataZerada(filtro.DataFinalComunicacao) ? DateTime.MaxValue : filtro.DataFinalComunicacao;
			return BEMDataService.Instance.Busca(Empresa).Where(b =>
				(filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(b.IdFuncionario))
				&& (filtro.ConsiderarCancelados || !(b.Cancelado || b.Excluido))
				&& !inativos.Contains(b.IdFuncionario)
				&& b.DataComunicacao.Date >= filtro.DataInicialComunicacao.Date && b.DataComunicacao.Date <= final)
				.Select(b => new BEM(b)).ToArray();
		}

		public BEMColetivo[] BuscaColetivos()
		{
			return BEMDataService.Instance.BuscaColetivos(Empresa).Select(c => new BEMColetivo(c)).ToArray();
		}

		/// <summary>The employee's agreement with the id, or null.</summary>
		public BEM Le(uint id)
		{
			BEM bem = id == 0 ? null : BEMDataService.Instance.Le(Empresa, id);
			return bem == null ? null : new BEM(bem);
		}

		public BEMColetivo LeColetivo(uint id)
		{
			BEMColetivo coletivo = id == 0 ? null : BEMDataService.Instance.LeColetivo(Empresa, id);
			return coletivo == null ? null : new BEMColetivo(coletivo);
		}

		/// <summary>
		/// Checks and writes an employee's agreement: the employee, the agreement date and the days
		/// are required; a fixed reduction is its percentage, and a missing end is the agreement
		/// date plus the days and the additional days, less one.
		/// </summary>
		public void Grava(ref BEM bem)
		{
			if (FuncionarioDataService.Instance.Le(Empresa, bem.IdFuncionario) == null)
				throw new WKConsistenciaException(string.Format("O {0} do acordo deve ser informado.", Funcionario.DescricaoTela));
			if (DateTimeHelper.EhDataZerada(bem.DataAcordo))
				throw new WKConsistenciaException("Campo 'Data Acordo' deve ser informado.");
			if (bem.Dias == 0)
				throw new WKConsistenciaException("Campo 'Dias' deve ser informado.");
			if (bem.TipoReducao != TipoReducao.Nenhuma && bem.TipoReducao != TipoReducao.Percentual)
				bem.Reducao = (int)bem.TipoReducao;
			if (DateTimeHelper.EhDataZerada(bem.DataTermino))
				bem.DataTermino = bem.DataAcordo.AddDays(bem.Dias + bem.DiasAdicionais - 1);
			GravaSimplificado(ref bem);
		}

		/// <summary>Writes the agreement as it is.</summary>
		public void GravaSimplificado(ref BEM bem)
		{
			BEMDataService.Instance.Grava(Empresa, bem);
		}

		public void Grava(ref BEMColetivo coletivo)
		{
			GravaSimplificado(ref coletivo);
		}

		public void GravaSimplificado(ref BEMColetivo coletivo)
		{
			BEMDataService.Instance.Grava(Empresa, coletivo);
		}

		/// <summary>
		/// Deletes an employee's agreement. A processed one (sent to the government) is kept,
		/// marked Excluido; another leaves the file and its collective agreement.
		/// </summary>
		public void Exclui(ref BEM bem)
		{
			if (bem.Processado)
			{
				bem.Excluido = true;
				GravaSimplificado(ref bem);
				return;
			}
			BEMDataService.Instance.Exclui(Empresa, bem.Id);
			BEMColetivo coletivo = LeColetivo(bem.IdColetivo);
			if (coletivo != null)
			{
				coletivo.RemoveBEM(bem.Id);
				if (coletivo.TemBEMs())
					GravaSimplificado(ref coletivo);
				else
					ExcluiColetivo(coletivo.Id);
			}
		}

		public void ExcluiColetivo(uint id)
		{
			BEMDataService.Instance.ExcluiColetivo(Empresa, id);
		}

		/// <summary>The employee's contract change (S-2206) the agreement's schedule and salary make, pending.</summary>
		public void GravaRegistroseSocial(BEM bem)
		{
			new RegistroeSocialBiz(Empresa).GravaPendencia(TipoRegistroeSocial.eSocial_S2206, Funcionario.GetCodigoeSocial(bem.IdFuncionario));
		}

		/// <summary>The pending contract changes of every employee of the collective agreement.</summary>
		public void GravaRegistroseSocial(BEMColetivo coletivo)
		{
			foreach (BEM bem in coletivo.GetBEMs().Select(Le).Where(b => b != null))
				GravaRegistroseSocial(bem);
		}
	}
}
