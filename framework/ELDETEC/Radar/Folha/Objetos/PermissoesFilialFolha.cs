using System;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// What a branch lets its employees and individual contributors see on the Radar web (receipts,
	/// income statements, vacation receipts, own data), from when, in which layouts, and whether
	/// calculations and vacations are released one by one.
	/// </summary>
	[Serializable]
	public class PermissoesFilialFolha
	{
		/// <summary>The branch's id.</summary>
		public ushort Id { get; set; }

		public PermissoesWeb PermissoesWeb { get; set; }

		public PermissoesWeb PermissoesWebCI { get; set; }

		/// <summary>The month from which receipts show (MinValue: any).</summary>
		public MesAno DataVisualizacaoRecibos { get; set; } = MesAno.MinValue;

		public MesAno DataVisualizacaoRecibosCI { get; set; } = MesAno.MinValue;

		/// <summary>The year from which income statements show (0: any).</summary>
		public ushort DataVisualizacaoComprovantes { get; set; }

		public ushort DataVisualizacaoComprovantesCI { get; set; }

		public TipoDiasAnterioresPagamento DiasAnterioresPagamento { get; set; }

		public TipoDiasAnterioresPagamento DiasAnterioresPagamentoCI { get; set; }

		public TipoDiasAnterioresPagamento DiasAnterioresPagamentoFerias { get; set; }

		public bool DesconsiderarSabadoDiaUtil { get; set; }

		public bool DesconsiderarSabadoDiaUtilCI { get; set; }

		public bool DesconsiderarSabadoDiaUtilFerias { get; set; }

		/// <summary>Calculations reach the web only when released one by one (Movimentos - Efetuar Cálculo).</summary>
		public bool EfetuarLiberacaoCalculos { get; set; }

		/// <summary>Vacation receipts reach the web only when released one by one (Movimentos - Férias).</summary>
		public bool EfetuarLiberacaoFerias { get; set; }

		public TipoQuantidadePeriodo QuantidadePeriodoFerias { get; set; }

		public string LeiauteImpressaoWeb { get; set; } = string.Empty;

		public string LeiauteImpressaoWebFerias { get; set; } = string.Empty;

		public string LeiauteRPCIImpressaoWeb { get; set; } = string.Empty;

		public bool LiberadoRecibo
		{
			get { return (PermissoesWeb & PermissoesWeb.Recibo) != 0; }
		}

		public bool LiberadoComprovante
		{
			get { return (PermissoesWeb & PermissoesWeb.Comprovante) != 0; }
		}

		public bool LiberadoDadosPessoais
		{
			get { return (PermissoesWeb & PermissoesWeb.DadosPessoais) != 0; }
		}

		public bool LiberadoDocumentos
		{
			get { return (PermissoesWeb & PermissoesWeb.Documentos) != 0; }
		}

		public bool LiberadoEndereco
		{
			get { return (PermissoesWeb & PermissoesWeb.Endereco) != 0; }
		}

		public bool LiberadoDependentes
		{
			get { return (PermissoesWeb & PermissoesWeb.Dependentes) != 0; }
		}

		public bool LiberadoFerias
		{
			get { return (PermissoesWeb & PermissoesWeb.Ferias) != 0; }
		}

		public bool LiberadoReciboCI
		{
			get { return (PermissoesWebCI & PermissoesWeb.Recibo) != 0; }
		}

		public bool LiberadoComprovanteCI
		{
			get { return (PermissoesWebCI & PermissoesWeb.Comprovante) != 0; }
		}

		/// <summary>Refuses permissions while the HR properties do not make the Radar web available.</summary>
		public void VerificaInfoRadarWeb(PropriedadesRH propriedadesRH)
		{
			VerificaInfoRadarWeb(propriedadesRH, PermissoesWeb, PermissoesWebCI);
		}

		internal static void VerificaInfoRadarWeb(PropriedadesRH propriedadesRH, PermissoesWeb permissoes, PermissoesWeb permissoesCI)
		{
			if ((permissoes != PermissoesWeb.Nenhuma || permissoesCI != PermissoesWeb.Nenhuma)
				&& (propriedadesRH == null || !propriedadesRH.DisponibilizarWeb))
				throw new WKConsistenciaException("O Radar Web não está disponibilizado nas propriedades de RH da empresa.");
		}
	}
}
