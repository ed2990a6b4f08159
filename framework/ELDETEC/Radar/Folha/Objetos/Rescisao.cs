using System;
using System.Globalization;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An employee's termination: the motive, the dismissal, notice and payment dates, the
	/// calculation that holds its payslip and the severance amounts it computed.
	/// </summary>
	[Serializable]
	public class Rescisao : RescisaoBase, ICloneable
	{
		public object Clone()
		{
			return MemberwiseClone();
		}

		public uint IdFuncionario { get; set; }

		/// <summary>The date of the dismissal.</summary>
		public DateTime Data { get; set; }

		/// <summary>The date of the dismissal (the same as Data).</summary>
		public DateTime DataDemissao
		{
			get { return Data; }
			set { Data = value; }
		}

		/// <summary>The code of the motive of termination (motivosRescisao.xml).</summary>
		public ushort CodigoMotivo { get; set; }

		public TipoRescisao TipoRescisao { get; set; }

		public DateTime DataAvisoPrevio { get; set; }

		/// <summary>The notice days (union clause or the legal proportional days, with the extension).</summary>
		public ushort DiasAvisoPrevio { get; set; }

		public DateTime DataPagamento { get; set; }

		/// <summary>The date of a complement to the termination.</summary>
		public DateTime DataComplemento { get; set; }

		/// <summary>The calculation (TipoFolha.Rescisao) that holds the termination payslip.</summary>
		public uint IdCalculo { get; set; }

		/// <summary>Undone by a reinstatement (FPReinteg).</summary>
		public bool Reintegracao { get; set; }

		/// <summary>Deleted, but kept for its eSocial events.</summary>
		public bool Excluido { get; set; }

		public TipoPagtoEstabilidade PagamentoEstabilidade { get; set; }

		public ushort QtdMesesBancoHoras { get; set; }

		public ushort QtdMesesGratificacoes { get; set; }

		public ushort QtdMesesReajusteColetivo { get; set; }

		public RescisaoInformacaoAdicional InformacaoAdicional { get; set; } = new RescisaoInformacaoAdicional();

		#region Opções do cálculo (rescisão coletiva)

		/// <summary>The indemnified notice (salary and averages) is paid at half, as in a termination by agreement.</summary>
		public bool MediasAcordo50PorCento { get; set; }

		public CausaRescisaoAprendiz CausaRescisaoAprendiz { get; set; }

		/// <summary>Pays the indemnity of Art. 14 of Lei 5.889/73 (1/12 of the salary per month of service).</summary>
		public bool ConsiderarIndenizacaoSafrista { get; set; }

		/// <summary>Pays the fine of Art. 477, § 8, of the CLT (one salary) for a late payment.</summary>
		public bool ConsiderarPagtoArt477 { get; set; }

		/// <summary>The previous month's FGTS (FGTSMesAnterior) is still unpaid: it goes with the GRRF.</summary>
		public bool ConsiderarFGTSMesAnterior { get; set; }

		/// <summary>The notice's balance still due is not paid.</summary>
		public bool DesconsiderarSaldoAviso { get; set; }

		public bool ConsiderarDescansoIndenizado { get; set; }

		/// <summary>The post is to be filled again (reported with the termination).</summary>
		public bool ReposicaoVaga { get; set; }

		/// <summary>The alimony taken from the FGTS.</summary>
		public decimal ValorPensaoAlimenticia { get; set; }

		#endregion

		#region Saldo para fins rescisórios

		/// <summary>The FGTS deposit of the month before the dismissal.</summary>
		public decimal FGTSMesAnterior { get; set; }

		/// <summary>The FGTS base (remuneration) of the month before the dismissal.</summary>
		public decimal FGTSRemuneracao { get; set; }

		/// <summary>The FGTS deposited for the employee before the termination (the fine's base).</summary>
		public decimal FGTSSaldoRescisao { get; set; }

		/// <summary>What the GRRF pays: the FGTS of the month, of the month before and the fine.</summary>
		public decimal FGTSValorGRRF { get; set; }

		#endregion

		#region Verbas rescisórias

		public decimal SaldoSalario { get; set; }

		public decimal AvisoPrevioIndenizado { get; set; }

		/// <summary>The notice given back to the employer (reavido) and not worked, deducted.</summary>
		public decimal AvisoPrevioDescontado { get; set; }

		public decimal DecimoTerceiroProporcional { get; set; }

		public decimal FeriasProporcionais { get; set; }

		public decimal TercoFerias { get; set; }

		public decimal INSS { get; set; }

		public decimal IRRF { get; set; }

		/// <summary>The indemnity of Art. 14 of Lei 5.889/73.</summary>
		public decimal IndenizacaoArt14 { get; set; }

		/// <summary>The fine of Art. 477 of the CLT.</summary>
		public decimal MultaArt477 { get; set; }

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		public decimal Liquido
		{
			get { return TotalProventos - TotalDescontos; }
		}

		#endregion

		/// <summary>The FGTS of the month of the dismissal, paid with the GRRF.</summary>
		public decimal ValorFGTSMes { get; set; }

		/// <summary>The FGTS of the month before, when still unpaid, paid with the GRRF.</summary>
		public decimal ValorFGTSMesAnterior { get; set; }

		/// <summary>The fine on the FGTS balance (multa rescisória), paid with the GRRF.</summary>
		public decimal ValorMultaFGTS { get; set; }

		/// <summary>The termination's identification in the eSocial records (registroseSocial.xml).</summary>
		public static string GetCodigoeSocial(uint idRescisao)
		{
			return "R" + idRescisao.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The days of notice still due at the dismissal: the notice's days counted from its start,
		/// less those already gone by on dataDemissao (none below 0).
		/// </summary>
		public static ushort GetQuantidadeDiasApuradosAvisoPrevio(DateTime dataDemissao, DateTime dataAvisoPrevio, ushort diasAvisoPrevio)
		{
			int decorridos = dataDemissao == DateTime.MinValue || dataAvisoPrevio == DateTime.MinValue ? 0 : Math.Max(0, (dataDemissao.Date - dataAvisoPrevio.Date).Days);
			return (ushort)Math.Max(0, diasAvisoPrevio - decorridos);
		}
	}
}
