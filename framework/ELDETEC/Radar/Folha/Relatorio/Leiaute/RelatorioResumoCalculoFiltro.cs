using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// What the summary of calculations (DocumentoResumoCalculo) takes: one competência of calculation or a
	/// range (CompetenciaCalculoInicial to CompetenciaCalculoFinal, walked by ProximaCompetencia).
	/// </summary>
	public class RelatorioResumoCalculoFiltro : System.ICloneable
	{
		private Competencia competenciaCalculo = Competencia.MinValue;

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>The competência of calculation: setting it makes the range that one competência.</summary>
		public Competencia CompetenciaCalculo
		{
			get { return competenciaCalculo; }
			set
			{
				competenciaCalculo = value ?? Competencia.MinValue;
				CompetenciaCalculoInicial = competenciaCalculo;
				CompetenciaCalculoFinal = competenciaCalculo;
			}
		}

		[XmlIgnore]
		public Competencia CompetenciaCalculoInicial { get; set; } = Competencia.MinValue;

		[XmlIgnore]
		public Competencia CompetenciaCalculoFinal { get; set; } = Competencia.MinValue;

		/// <summary>The competência being reported (the range's first until ProximaCompetencia moves it).</summary>
		public Competencia GetCompetenciaCalculo()
		{
			return competenciaCalculo;
		}

		/// <summary>Moves the competência reported to the next month of the range.</summary>
		public void ProximaCompetencia()
		{
			competenciaCalculo = competenciaCalculo.Adiciona(1, true);
		}

		public TipoFolha TipoFolha { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		public bool AgruparPorDepartamento { get; set; }

		public bool AgruparPorCentroCusto { get; set; }

		public bool TotalizarPorClassificacao { get; set; }

		public bool ListarRateioCentroCusto { get; set; }

		public bool GerarMultiJanelas { get; set; }

		public bool ImprimirSomenteTotais { get; set; }

		public bool ImprimirLinhaAssinatura { get; set; }

		public TipoOrdenacaoEvento TipoOrdenacaoEvento { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool SepararEventosPorTipo { get; set; }

		public bool QuebrarPagina { get; set; }

		public bool QuebrarPaginaParaTotais { get; set; }

		public bool IncluirINSSTerceiros { get; set; }

		public bool SomenteCalculosSimulados { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		public bool MultiEmpresa { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public bool ListarDemitidos { get; set; } = true;

		public bool FiltroHistorico { get; set; }

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
