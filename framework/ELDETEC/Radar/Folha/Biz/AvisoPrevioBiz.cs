using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The notices of dismissal of the company's employees (FPAviso, avisosPrevios.xml) and their
	/// eSocial records (S-2250).
	/// </summary>
	public class AvisoPrevioBiz : BaseBiz, ISupportImportacao
	{
		private MotivoRescisaoBiz motivoRescisaoBiz;

		/// <summary>Works on the company open at each call (the import and export build it so).</summary>
		public AvisoPrevioBiz()
		{
		}

		public AvisoPrevioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public MotivoRescisaoBiz MotivoRescisaoBiz
		{
			get { return motivoRescisaoBiz ?? (motivoRescisaoBiz = new MotivoRescisaoBiz()); }
		}

		public AvisoPrevio[] Busca()
		{
			return AvisoPrevioDataService.Instance.Busca(Empresa);
		}

		public AvisoPrevio[] Busca(AvisoPrevioFiltro filtro)
		{
			return Busca().Where(filtro.Atende).ToArray();
		}

		public AvisoPrevio Le(uint id)
		{
			return AvisoPrevioDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The employee's notice in force (neither cancelled nor deleted), or null.</summary>
		public AvisoPrevio Existe(uint idFuncionario)
		{
			return Busca().FirstOrDefault(a => a.IdFuncionario == idFuncionario && !a.Cancelado && !a.Excluido && !a.InfoCancelamento.PossuiInformacao);
		}

		/// <summary>The months of the company's movement period.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}

		/// <summary>
		/// Saves the notice: an employee of the company, a motive and a communication date after the
		/// locked month; one notice in force per employee. The extension of the notice is worked
		/// out again (GetProrrogacaoAviso).
		/// </summary>
		public void Grava(ref AvisoPrevio aviso)
		{
			if (FuncionarioDataService.Instance.Le(Empresa, aviso.IdFuncionario) == null)
				throw new WKConsistenciaException("Campo 'Empregado' deve ser informado.");
			if (aviso.CodigoMotivo == 0)
				throw new WKConsistenciaException("Campo 'Motivo' deve ser informado.");
			if (aviso.DataComunicacao == DateTime.MinValue)
				throw new WKConsistenciaException("Campo 'Data de comunicação' deve ser informado.");
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (aviso.DataComunicacao <= periodo.BloquearAte.DataFinal)
				throw new WKConsistenciaException(string.Format("A data de comunicação deve ser posterior ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			uint id = aviso.Id;
			AvisoPrevio outro = Existe(aviso.IdFuncionario);
			if (outro != null && outro.Id != id && !aviso.Cancelado && !aviso.InfoCancelamento.PossuiInformacao)
				throw new WKConsistenciaException(string.Format("O empregado já possui aviso prévio comunicado em {0:dd/MM/yyyy}.", outro.DataComunicacao));
			aviso.InfoProrrogacao = aviso.InicioAvisoPrevio != DateTime.MinValue && aviso.DiasAvisoPrevio > 0 ? GetProrrogacaoAviso(aviso) : null;
			if (aviso.InfoProrrogacao != null && aviso.InfoProrrogacao.DiasProrrogacao == 0)
				aviso.InfoProrrogacao = null;
			AvisoPrevioDataService.Instance.Grava(Empresa, aviso);
		}

		void ISupportImportacao.Grava(object registro)
		{
			AvisoPrevio aviso = (AvisoPrevio)registro;
			AvisoPrevio existente = Existe(aviso.IdFuncionario);
			// The same notice read back from its export file takes the place of the one in force.
			if (existente != null && existente.DataComunicacao.Date == aviso.DataComunicacao.Date)
				aviso.Id = existente.Id;
			Grava(ref aviso);
		}

		/// <summary>
		/// Deletes the notice; one whose eSocial events exist is kept, marked deleted (its exclusion
		/// goes to the eSocial).
		/// </summary>
		public void Exclui(ref AvisoPrevio aviso)
		{
			if (ExisteEventoVinculado(aviso))
			{
				aviso.Excluido = true;
				aviso.OperacaoeSocial = TipoOperacaoEvento.Exclusao;
				AvisoPrevioDataService.Instance.Grava(Empresa, aviso);
			}
			else
				AvisoPrevioDataService.Instance.Exclui(Empresa, aviso);
		}

		/// <summary>The notice has eSocial events (S-2250).</summary>
		public bool ExisteEventoVinculado(AvisoPrevio aviso)
		{
			if (aviso == null || aviso.Id == 0)
				return false;
			using (RegistroeSocialBiz biz = new RegistroeSocialBiz(Empresa))
				return biz.Busca(new[] { TipoRegistroeSocial.eSocial_S2250 }, AvisoPrevio.GetCodigoeSocial(aviso.Id)).Any(r => r.Eventos.Count > 0);
		}

		/// <summary>Stores a pending S-2250 event of the notice, for the operation it carries.</summary>
		public void GravaRegistroseSocial(AvisoPrevio aviso)
		{
			if (aviso.Id == 0)
				throw new WKConsistenciaException("O aviso prévio deve ser gravado antes da geração da pendência eSocial.");
			using (RegistroeSocialBiz biz = new RegistroeSocialBiz(Empresa))
				biz.GravaPendencia(TipoRegistroeSocial.eSocial_S2250, AvisoPrevio.GetCodigoeSocial(aviso.Id));
			AvisoPrevioDataService.Instance.Grava(Empresa, aviso);
		}

		/// <summary>
		/// The extension of the notice: each leave of the employee that starts inside the notice
		/// (its start to the end of its days, the extension already found included) suspends it for
		/// the leave's days inside it. The projection of a termination's notice (Estendido) is suspended by the leave
		/// whole: the dismissal takes effect only after a leave begun inside it ends.
		/// </summary>
		public InformacoesProrrogacaoAviso GetProrrogacaoAviso(AvisoPrevio aviso)
		{
			InformacoesProrrogacaoAviso info = new InformacoesProrrogacaoAviso();
			if (aviso.InicioAvisoPrevio == DateTime.MinValue || aviso.DiasAvisoPrevio == 0)
				return info;
			List<string> justificativas = new List<string>();
			DateTime inicio = aviso.InicioAvisoPrevio.Date;
			using (AfastamentoBiz afastamentoBiz = new AfastamentoBiz(Empresa))
			{
				foreach (Afastamento afastamento in afastamentoBiz.Existe(aviso.IdFuncionario, inicio, DateTime.MinValue, false).OrderBy(a => a.Inicio))
				{
					DateTime termino = inicio.AddDays(aviso.DiasAvisoPrevio + info.DiasProrrogacao - 1);
					if (afastamento.Inicio.Date < inicio || afastamento.Inicio.Date > termino)
						continue;
					DateTime fim = afastamento.Termino == DateTime.MinValue ? termino
						: aviso.TipoAvisoPrevio == TipoAvisoPrevio.Estendido ? afastamento.Termino.Date : DateTimeHelper.MenorData(afastamento.Termino.Date, termino);
					int dias = (fim - afastamento.Inicio.Date).Days + 1;
					info.DiasProrrogacao += dias;
					justificativas.Add(string.Format("Afastamento de {0:dd/MM/yyyy} a {1:dd/MM/yyyy}: {2} dia(s)", afastamento.Inicio, fim, dias));
				}
			}
			info.Justificativa = string.Join("; ", justificativas);
			return info;
		}
	}
}
