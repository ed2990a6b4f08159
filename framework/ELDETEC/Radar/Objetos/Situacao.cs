namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An employee situation of the company's time keeping; IdPadrao is the standard situation it derives from (0: none).
	/// </summary>
	public class Situacao
	{
		public Situacao()
		{
			Descricao = "";
			Abreviatura = "";
			Estabilidade = new Estabilidade();
		}

		/// <summary>A copy of another situation, with a stability of its own.</summary>
		public Situacao(Situacao outra)
		{
			Id = outra.Id;
			Codigo = outra.Codigo;
			Descricao = outra.Descricao;
			Abreviatura = outra.Abreviatura;
			IdPadrao = outra.IdPadrao;
			TipoSituacao = outra.TipoSituacao;
			ToleranciaPerdaDSR = outra.ToleranciaPerdaDSR;
			ConsideraHorasTrabalhadasCalculo = outra.ConsideraHorasTrabalhadasCalculo;
			ConsideraHorasDSRCalculo = outra.ConsideraHorasDSRCalculo;
			ConsideraComoOcorrencia = outra.ConsideraComoOcorrencia;
			ConsideraPerdaDSR = outra.ConsideraPerdaDSR;
			ConsideraQuantidadeHorasDia = outra.ConsideraQuantidadeHorasDia;
			GerarMovimentoAfastamento = outra.GerarMovimentoAfastamento;
			GeraPerdaFerias = outra.GeraPerdaFerias;
			Color = outra.Color;
			GerarCAT = outra.GerarCAT;
			GerarReqBeneficio = outra.GerarReqBeneficio;
			TipoHorasACJEF = outra.TipoHorasACJEF;
			PercentualHorasExtrasACJEF = outra.PercentualHorasExtrasACJEF;
			Estabilidade = outra.Estabilidade == null ? null : new Estabilidade
			{
				TipoEstabilidade = outra.Estabilidade.TipoEstabilidade,
				TipoPeriodo = outra.Estabilidade.TipoPeriodo,
				TempoMinimo = outra.Estabilidade.TempoMinimo,
				QtdeDias = outra.Estabilidade.QtdeDias
			};
		}

		/// <summary>Absences: the only situations that may cost the weekly paid rest (DSR).</summary>
		/// <summary>The leaves during which the schedule and salary may not be reduced (BEM): those paid by the social security.</summary>
		public static readonly TipoSituacao[] SituacoesBloqueioReducao =
		{
			TipoSituacao.DoencaMais15Dias, TipoSituacao.AcidenteTrabalhoMais15Dias, TipoSituacao.LicencaMaternidade,
			TipoSituacao.LicencaMaternade, TipoSituacao.ProrrogacaoLicencaMaternidade, TipoSituacao.ServicoMilitar,
			TipoSituacao.ReclusaoCarceraria
		};

		public static bool SituacaoGeraPerdaDSR(TipoSituacao tipo)
		{
			return tipo == TipoSituacao.FaltaBanco || tipo == TipoSituacao.FaltaLegal;
		}

		/// <summary>Whether a situation of the type costs holiday days unless set otherwise.</summary>
		public static bool SituacaoGeraPerdaFerias(TipoSituacao tipo)
		{
			return tipo == TipoSituacao.FaltaBanco || tipo == TipoSituacao.LicencaMedica;
		}

		/// <summary>Medical leave is the situation that may give a work accident report (CAT).</summary>
		public static bool SituacaoGeraCAT(TipoSituacao tipo)
		{
			return tipo == TipoSituacao.LicencaMedica || tipo == TipoSituacao.AcidenteTrabalhoAte15Dias || tipo == TipoSituacao.AcidenteTrabalhoMais15Dias
				|| tipo == TipoSituacao.AcidenteTrajeto || tipo == TipoSituacao.DoencaProfissional;
		}

		/// <summary>Leaves paid by social security give a benefit request (aux. doença after 15 days away).</summary>
		public static bool SituacaoGeraRequerimentoBeneficio(TipoSituacao tipo)
		{
			return tipo == TipoSituacao.LicencaMedica || tipo == TipoSituacao.LicencaMaternade || tipo == TipoSituacao.DoencaMais15Dias
				|| tipo == TipoSituacao.AcidenteTrabalhoMais15Dias;
		}

		/// <summary>The maternity types (the leave and its extension).</summary>
		public static bool EhLicencaMaternidade(TipoSituacao tipo)
		{
			return tipo == TipoSituacao.LicencaMaternidade || tipo == TipoSituacao.LicencaMaternade || tipo == TipoSituacao.AbonoMaternidadeAVulso
				|| tipo == TipoSituacao.ProrrogacaoLicencaMaternidade;
		}

		public static bool EhSituacaoFerias(TipoSituacao tipo)
		{
			return tipo == TipoSituacao.Ferias;
		}

		/// <summary>A CAT may be given with the leave though the situation does not demand one.</summary>
		public bool PossibilitaCAT
		{
			get { return SituacaoGeraCAT(TipoSituacao) && !GerarCAT; }
		}

		public string Abreviatura { get; set; }

		public TipoSituacao TipoSituacao { get; set; }

		public WK.Hora ToleranciaPerdaDSR { get; set; }

		public bool ConsideraHorasTrabalhadasCalculo { get; set; }

		public bool ConsideraHorasDSRCalculo { get; set; }

		public bool ConsideraComoOcorrencia { get; set; }

		public bool ConsideraPerdaDSR { get; set; }

		public bool ConsideraQuantidadeHorasDia { get; set; }

		public bool GerarMovimentoAfastamento { get; set; }

		public bool GeraPerdaFerias { get; set; }

		public System.Drawing.Color Color { get; set; }

		public bool GerarCAT { get; set; }

		public bool GerarReqBeneficio { get; set; }

		public TipoHorasACJEF TipoHorasACJEF { get; set; }

		public decimal PercentualHorasExtrasACJEF { get; set; }

		public Estabilidade Estabilidade { get; set; }

		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; }

		public ushort IdPadrao { get; set; }

		public override string ToString()
		{
			return Codigo + " - " + Descricao;
		}
	}
}
