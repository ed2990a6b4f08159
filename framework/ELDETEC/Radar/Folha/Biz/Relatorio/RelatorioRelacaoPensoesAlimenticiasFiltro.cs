using System.Collections.Generic;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>What the list of alimonies (DocumentoRelacaoPensoesAlimenticias) takes: the competências, the kind of pay sheet, the employees and companies.</summary>
	public class RelatorioRelacaoPensoesAlimenticiasFiltro : System.ICloneable
	{
		public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

		/// <summary>The kind of pay sheet (Nenhum: all).</summary>
		public TipoFolha TipoFolha { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		/// <summary>One report per company instead of one for all.</summary>
		public bool SepararRelatoriosPorEmpresa { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		public bool MultiEmpresa { get; set; }

		/// <summary>The employees (none: all; with several companies, all of each).</summary>
		public List<uint> IdsEmpregados { get; set; } = new List<uint>();

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
