using System;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The filter of the documents of terminations: the period of the dismissals and of the complements, the
	/// kinds of termination, the employees, their order and what the terms print (version, zero items, responsible).
	/// </summary>
	public class FiltroDocumentoRescisao
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public DateTime DataInicialComplemento { get; set; }

		public DateTime DataFinalComplemento { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		public bool SomenteRescisaoComplementar { get; set; }

		public bool SomenteRescisaoNormal { get; set; }

		public bool SomenteRescisaoSimulada { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoTratamentoVerbaRescisoriaValorZerado TipoTratamentoVerbaRescisoriaValorZerado { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool DemonstrarValoresZerados { get; set; }

		/// <summary>The responsible who signs the terms (0: none).</summary>
		public uint IdResponsavel { get; set; }

		/// <summary>The version of the term (TRC / GRC: 1, TRV / GRV: 2).</summary>
		public VersaoTRCT VersaoTRCT { get; set; } = VersaoTRCT.Versao1;

		/// <summary>The function of the document (a group of reports keeps it).</summary>
		public string Funcao { get; set; }

		/// <summary>The terminations' filter: the periods, kinds and employees of this one (simulations when asked).</summary>
		public RescisaoFiltro RescisaoFiltro
		{
			get
			{
				RescisaoFiltro filtro = new RescisaoFiltro
				{
					DataInicialComplemento = DataInicialComplemento,
					DataFinalComplemento = DataFinalComplemento,
					TipoMotivoComplementar = TipoMotivoComplementar,
					SomenteRescisaoComplementar = SomenteRescisaoComplementar,
					SomenteRescisaoNormal = SomenteRescisaoNormal,
					SomenteRescisaoSimulada = SomenteRescisaoSimulada
				};
				if (DataInicial != DateTime.MinValue)
					filtro.DataInicial = DataInicial;
				if (DataFinal != DateTime.MinValue)
					filtro.DataFinal = DataFinal;
				filtro.AdicionaFuncionario(IdsFuncionarios ?? new uint[0]);
				return filtro;
			}
		}

		/// <summary>Takes the periods, kinds and employees of the terminations' filter.</summary>
		public void LoadFrom(RescisaoFiltro filtro)
		{
			DataInicial = filtro.DataInicial;
			DataFinal = filtro.DataFinal == DateTime.MaxValue ? DateTime.MinValue : filtro.DataFinal;
			DataInicialComplemento = filtro.DataInicialComplemento;
			DataFinalComplemento = filtro.DataFinalComplemento;
			TipoMotivoComplementar = filtro.TipoMotivoComplementar;
			SomenteRescisaoComplementar = filtro.SomenteRescisaoComplementar;
			SomenteRescisaoNormal = filtro.SomenteRescisaoNormal;
			SomenteRescisaoSimulada = filtro.SomenteRescisaoSimulada;
			IdsFuncionarios = filtro.GetFuncionarios();
		}
	}
}
