using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>What the lists of rubricas calculated in a period (and the financial records) take.</summary>
	public class FiltroEventosCalculados : System.ICloneable
	{
		/// <summary>The employees (all when empty).</summary>
		public uint[] FuncsSelecionados { get; set; } = new uint[0];

		/// <summary>The rubricas (all when empty).</summary>
		public ushort[] EventosSelecionados { get; set; } = new ushort[0];

		public TipoOrdenacaoEvento TipoOrdenacaoEventosSelecionada { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionada { get; set; }

		public TipoFolha TipoFolhaSelecionada { get; set; }

		public Competencia CompetenciaCalculoInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaCalculoFinal { get; set; } = Competencia.MinValue;

		/// <summary>The reference (competência) of the calculation, when one is chosen.</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>The calculation chosen (0: every calculation of the period).</summary>
		public uint IdCalculoReferencia { get; set; }

		public bool MultiEmpresa { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		public bool GerarMultiJanelas { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>Whether the reference (hours, days, %) is listed instead of the amount.</summary>
		public bool EhValorReferencia { get; set; }

		public bool SomenteSimulados { get; set; }

		public bool ListarRateioCentroCusto { get; set; }

		public bool ListarSemQuebraPag { get; set; }

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
