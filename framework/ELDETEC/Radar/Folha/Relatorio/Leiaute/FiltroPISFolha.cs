using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>What the list of PIS on the pay sheet (DocumentoPISFolha) takes.</summary>
	public class FiltroPISFolha : System.ICloneable
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

		public TipoFolha TipoFolha { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>The calculation's number (its id; 0: all of the competência).</summary>
		public ushort Sequencia { get; set; }

		public TipoOrdenacaoFuncionario OrdenacaoFuncionarioTipo { get; set; }

		public bool GerarMultiJanela { get; set; }

		public bool ListarRateioCentroCusto { get; set; }

		public bool ListarSomenteTotais { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		public bool MultiEmpresa { get; set; }

		public uint[] IdEmpregados { get; set; } = new uint[0];

		public bool SomenteSimulados { get; set; }

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
