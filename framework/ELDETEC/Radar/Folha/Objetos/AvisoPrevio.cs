using System;
using System.Globalization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A notice of dismissal (FPAviso, avisosPrevios.xml): the employee, the motive of termination,
	/// how it is served, the communication date, the notice's start and days (the extension of
	/// InfoProrrogacao on top), the last worked day (DataDemissao) and where and when it is paid.
	/// </summary>
	[Serializable]
	public class AvisoPrevio : WKObject
	{
		public AvisoPrevio()
		{
		}

		public AvisoPrevio(AvisoPrevio src)
		{
			Id = src.Id;
			IdFuncionario = src.IdFuncionario;
			CodigoMotivo = src.CodigoMotivo;
			TipoAvisoPrevio = src.TipoAvisoPrevio;
			TipoReducao = src.TipoReducao;
			DataComunicacao = src.DataComunicacao;
			InicioAvisoPrevio = src.InicioAvisoPrevio;
			DiasAvisoPrevio = src.DiasAvisoPrevio;
			DataDemissao = src.DataDemissao;
			DataDemissaoAlterada = src.DataDemissaoAlterada;
			DataPagamento = src.DataPagamento;
			HoraPagamento = src.HoraPagamento;
			LocalHomologacao = src.LocalHomologacao;
			Observacao = src.Observacao;
			Cancelado = src.Cancelado;
			Excluido = src.Excluido;
			OperacaoeSocial = src.OperacaoeSocial;
			InfoCancelamento = new InformacoesCancelamentoAviso { Data = src.InfoCancelamento.Data, Motivo = src.InfoCancelamento.Motivo, Observacao = src.InfoCancelamento.Observacao };
			InfoProrrogacao = src.InfoProrrogacao == null ? null : new InformacoesProrrogacaoAviso { DiasProrrogacao = src.InfoProrrogacao.DiasProrrogacao, Justificativa = src.InfoProrrogacao.Justificativa };
		}

		public override object Clone()
		{
			return new AvisoPrevio(this);
		}

		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort CodigoMotivo { get; set; }

		public TipoAvisoPrevio TipoAvisoPrevio { get; set; }

		public TipoReducaoAvisoPrevio TipoReducao { get; set; }

		public DateTime DataComunicacao { get; set; }

		public DateTime InicioAvisoPrevio { get; set; }

		/// <summary>The days of notice the employee is entitled to, without the extension.</summary>
		public ushort DiasAvisoPrevio { get; set; }

		/// <summary>The days of notice with the extension.</summary>
		public ushort DiasAvisoPrevioProrrogados
		{
			get { return (ushort)(DiasAvisoPrevio + (InfoProrrogacao != null ? InfoProrrogacao.DiasProrrogacao : 0)); }
		}

		/// <summary>The projected end: the communication date plus the extended days (none without a start).</summary>
		public DateTime TerminoAvisoPrevio
		{
			get
			{
				if (InicioAvisoPrevio == DateTime.MinValue || DiasAvisoPrevioProrrogados == 0)
					return DateTime.MinValue;
				return InicioAvisoPrevio.AddDays(DiasAvisoPrevioProrrogados - 1);
			}
		}

		/// <summary>The last worked day as stored: without the extension unless typed by hand (DataDemissaoAlterada).</summary>
		public DateTime DataDemissao { get; set; }

		public bool DataDemissaoAlterada { get; set; }

		/// <summary>The last worked day with the extension.</summary>
		public DateTime GetDataDemissao()
		{
			if (DataDemissaoAlterada || InfoProrrogacao == null || DataDemissao == DateTime.MinValue)
				return DataDemissao;
			return DataDemissao.AddDays(InfoProrrogacao.DiasProrrogacao);
		}

		public DateTime UltimoDiaTrabalhado
		{
			get { return GetDataDemissao(); }
		}

		/// <summary>The days worked of a worked notice: from its start to the last worked day.</summary>
		public ushort DiasAvisoPrevioTrabalhado
		{
			get
			{
				if (TipoAvisoPrevio != TipoAvisoPrevio.Trabalhado || InicioAvisoPrevio == DateTime.MinValue || UltimoDiaTrabalhado < InicioAvisoPrevio)
					return 0;
				return (ushort)Math.Min((UltimoDiaTrabalhado - InicioAvisoPrevio).Days + 1, DiasAvisoPrevioProrrogados);
			}
		}

		public DateTime DataPagamento { get; set; }

		public Hora HoraPagamento { get; set; }

		public LocalHomologacao LocalHomologacao { get; set; }

		public string Observacao { get; set; } = string.Empty;

		public bool Cancelado { get; set; }

		public bool Excluido { get; set; }

		public TipoOperacaoEvento OperacaoeSocial { get; set; }

		public InformacoesCancelamentoAviso InfoCancelamento { get; set; } = new InformacoesCancelamentoAviso();

		public InformacoesProrrogacaoAviso InfoProrrogacao { get; set; }

		/// <summary>The notice's identification in the eSocial records (registroseSocial.xml).</summary>
		public static string GetCodigoeSocial(uint idAvisoPrevio)
		{
			return "AP" + idAvisoPrevio.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>The notice's eSocial identification; a sequence above 0 is appended ("AP7-2").</summary>
		public string CodigoeSocial(short sequencia)
		{
			return Id == 0 ? string.Empty : GetCodigoeSocial(Id) + (sequencia > 0 ? "-" + sequencia.ToString(CultureInfo.InvariantCulture) : string.Empty);
		}
	}
}
