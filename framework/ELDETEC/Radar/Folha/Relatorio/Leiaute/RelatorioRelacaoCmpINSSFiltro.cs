using System.Collections.Generic;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>What the lists of INSS compensations (por origem, por GPS) take: the period of competências and the companies.</summary>
	public class RelatorioRelacaoCmpINSSFiltro : System.ICloneable
	{
		public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

		public bool SepararRelatoriosPorEmpresa { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		public bool MultiEmpresa { get; set; }

		/// <summary>The employees chosen in the dialog (the compensations are the company's: they are not filtered by them).</summary>
		public List<uint> IdsEmpregados { get; set; } = new List<uint>();

		/// <summary>Whether the competência lies in the period (a bound not given leaves that side open).</summary>
		public bool NoPeriodo(Competencia competencia)
		{
			return (CompetenciaInicial == null || CompetenciaInicial == Competencia.MinValue || competencia >= CompetenciaInicial)
				&& (CompetenciaFinal == null || CompetenciaFinal == Competencia.MinValue || competencia <= CompetenciaFinal);
		}

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
