using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>What the list of agreements (DocumentoRelacaoConvenios) takes: the calculation (competência of calculation, kind, a complementary one's motive and reference), the employees and companies.</summary>
	public class RelatorioConveniosFiltro
	{
		/// <summary>A complementary calculation's reference competência (none: all).</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

		public TipoFolha TipoFolha { get; set; }

		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

		/// <summary>One report per company instead of one for all.</summary>
		public bool SepararRelatoriosPorEmpresa { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		public bool MultiEmpresa { get; set; }

		/// <summary>The employees (none: all; with several companies, all of each).</summary>
		public uint[] IdsEmpregados { get; set; } = new uint[0];
	}
}
