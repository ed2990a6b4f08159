using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The company's calculations: a calculation needs a competência, a kind of pay sheet, its
	/// payroll period and a payment date, and is not saved nor removed in a competência up to the
	/// lock of the company's movement period.
	/// </summary>
	public class CalculoBiz : BaseBiz, IDisposable
	{
		private FilialBiz filialBiz;

		/// <summary>Works on the company open at each call.</summary>
		public CalculoBiz()
		{
		}

		public CalculoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public FilialBiz FilialBiz
		{
			get { return filialBiz ?? (filialBiz = new FilialBiz(Empresa)); }
		}

		public Calculo[] Busca(CalculoFiltro filtro)
		{
			return CalculoDataService.Instance.Busca(Empresa).Where(filtro.Atende).ToArray();
		}

		public Calculo Le(uint id)
		{
			return id == 0 ? null : CalculoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The calculations of the competência and kind (the same definition in another company).</summary>
		public Calculo[] Existe(Competencia competencia, Competencia competenciaCalculo, TipoFolha tipoFolha, TipoMotivoComplementar motivo, bool simulado, uint[] funcionarios, ushort[] filiais)
		{
			return CalculoDataService.Instance.Busca(Empresa).Where(c => c.Competencia == competencia && c.CompetenciaCalculo == competenciaCalculo
				&& c.TipoFolha == tipoFolha && c.TipoMotivoComplementar == motivo && c.Simulado == simulado).ToArray();
		}

		/// <summary>
		/// Saves the calculation's own record only (a flag such as the release to the Radar web),
		/// its pay sheets left as they are; calculo becomes the one stored. With gravaLog the
		/// change goes to the company's log.
		/// </summary>
		public void GravaSimplificado(ref Calculo calculo, bool gravaLog)
		{
			CalculoDataService.Instance.GravaSimplificado(Empresa, ref calculo);
			if (gravaLog)
				new ELDETEC.Radar.Integracao.Radar.RadarLog(Empresa).AlteracaoPara((int)calculo.Id,
					ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Calculo, "liberarRadarWeb=" + calculo.LiberarRadarWeb);
		}

		public void Grava(ref Calculo calculo)
		{
			Valida(calculo);
			CalculoDataService.Instance.Grava(Empresa, calculo);
		}

		/// <summary>
		/// Saves the calculation in each company: where the company already has one of the same
		/// competência and kind it is changed, else included. A company that refuses it is added
		/// to ocorrencias with its code as the message (the reason as the detail).
		/// </summary>
		public void Grava(ref Calculo calculo, AbreEmpresaResult[] empresas, ref OcorrenciaCollection ocorrencias)
		{
			foreach (AbreEmpresaResult empresa in empresas)
			{
				try
				{
					if (empresa.Empresa == Empresa.Empresa)
					{
						Grava(ref calculo);
						continue;
					}
					using (CalculoBiz biz = new CalculoBiz(empresa))
					{
						Calculo copia = (Calculo)calculo.Clone();
						Calculo existente = biz.Existe(calculo.Competencia, calculo.CompetenciaCalculo, calculo.TipoFolha, calculo.TipoMotivoComplementar, calculo.Simulado, null, null).FirstOrDefault();
						copia.Id = existente != null ? existente.Id : 0;
						copia.Filiais.Clear();
						copia.LimpaFuncionarios();
						biz.Grava(ref copia);
					}
				}
				catch (Exception ex)
				{
					ocorrencias.Add(new OcorrenciaException(empresa.Empresa, ex.Message));
				}
			}
		}

		/// <summary>Removes the calculation, unless its competência is locked.</summary>
		public void Exclui(Calculo calculo)
		{
			VerificaBloqueio(calculo);
			CalculoDataService.Instance.Exclui(Empresa, calculo.Id);
		}

		/// <summary>
		/// Undoes the calculation: its pay sheets (and the provisions of its employees, when it
		/// makes them) are removed and it is only defined again.
		/// </summary>
		public void DesfazCalculo(uint id)
		{
			Calculo calculo = Le(id);
			if (calculo == null)
				return;
			VerificaBloqueio(calculo);
			if (calculo.GeraProvisao)
				using (ELDETEC.Radar.Folha.Biz.ProvisaoBiz provisaoBiz = new ELDETEC.Radar.Folha.Biz.ProvisaoBiz(Empresa))
					provisaoBiz.Exclui(calculo.Competencia, calculo.GetFuncionarios());
			foreach (ELDETEC.Radar.Folha.Objetos.FolhaFuncionario folha in FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdCalculo == id).ToArray())
				FolhaFuncionarioDataService.Instance.Exclui(Empresa, folha.Id);
			calculo = (Calculo)calculo.Clone();
			calculo.LimpaFuncionarios();
			calculo.TipoSituacaoCalculo = TipoSituacaoCalculo.NaoCalculado;
			calculo.TipoFolhaGerada = TipoFolhaGerada.NaoGerada;
			CalculoDataService.Instance.Grava(Empresa, calculo);
		}

		/// <summary>Undoes, in each company, its calculation of the same definition; a company that refuses goes to ocorrencias.</summary>
		public void ExcluiColetivo(Calculo calculo, AbreEmpresaResult[] empresas, ref OcorrenciaCollection ocorrencias)
		{
			foreach (AbreEmpresaResult empresa in empresas)
			{
				try
				{
					using (CalculoBiz biz = new CalculoBiz(empresa))
						foreach (Calculo c in biz.Existe(calculo.Competencia, calculo.CompetenciaCalculo, calculo.TipoFolha, calculo.TipoMotivoComplementar, calculo.Simulado, null, null))
							biz.DesfazCalculo(c.Id);
				}
				catch (Exception ex)
				{
					ocorrencias.Add(new OcorrenciaException(empresa.Empresa, ex.Message));
				}
			}
		}

		/// <summary>Stores the eSocial payslip id the user gave to the calculation.</summary>
		public void GravaNovoIdeDmDev(uint id, string ideDmDev)
		{
			Calculo calculo = Le(id);
			if (calculo == null)
				throw new WKConsistenciaException("Cálculo não encontrado.");
			calculo = (Calculo)calculo.Clone();
			calculo.IdeDmDev = (ideDmDev ?? string.Empty).Trim();
			CalculoDataService.Instance.Grava(Empresa, calculo);
		}

		private void Valida(Calculo calculo)
		{
			if (calculo.Competencia == null || calculo.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("Competência deve ser informada.");
			if (calculo.TipoFolha == TipoFolha.Nenhum)
				throw new WKConsistenciaException("Tipo de folha deve ser informado.");
			if (DateTimeHelper.EhDataZerada(calculo.InicioFolha) || DateTimeHelper.EhDataZerada(calculo.FinalFolha) || calculo.InicioFolha > calculo.FinalFolha)
				throw new WKConsistenciaException("Período da folha inválido.");
			if (!DateTimeHelper.EhDataZerada(calculo.InicioPonto) && calculo.InicioPonto > calculo.FinalPonto)
				throw new WKConsistenciaException("Período do ponto inválido.");
			if (DateTimeHelper.EhDataZerada(calculo.Pagamento))
				throw new WKConsistenciaException("Data de pagamento deve ser informada.");
			VerificaBloqueio(calculo);
		}

		/// <summary>Os meses de movimentação da empresa, que as árvores de datas mostram.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			// The accounting's lock of integration (lancamentosContabeis.xml) comes with them.
			using (ELDETEC.Radar.Folha.Biz.ContabilizacaoBiz contabilizacaoBiz = new ELDETEC.Radar.Folha.Biz.ContabilizacaoBiz(Empresa))
				return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao) { MesAnoBloqueioIntegracao = contabilizacaoBiz.LeBloqueioIntegracao() };
		}

		private void VerificaBloqueio(Calculo calculo)
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			MesAno mesAno = calculo.CompetenciaCalculo.ParaMesAno();
			if (mesAno <= periodo.BloquearAte)
				throw new WKConsistenciaException(String.Format("Não é permitido movimentar competência menor ou igual ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			if (mesAno < periodo.InicioMovimentacao || mesAno > periodo.TerminoMovimentacao)
				throw new WKConsistenciaException(String.Format("Competência {0} fora do período de movimentação da empresa.", calculo.CompetenciaCalculo));
		}

		public void Dispose()
		{
		}
	}
}
