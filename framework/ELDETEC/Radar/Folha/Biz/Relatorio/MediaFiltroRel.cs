using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>What the report of averages (DocumentoMedias) takes: the calculations, employees and kind of pay sheet.</summary>
	public class MediaFiltroRel : System.ICloneable
	{
		public TipoFolha TipoFolhaSelecionada { get; set; }

		public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

		/// <summary>The employees (all of the calculations when empty).</summary>
		public uint[] Funcionarios { get; set; } = new uint[0];

		public uint[] IdCalculos { get; set; } = new uint[0];

		/// <summary>The rubricas listed, their ids (none: all of average rules).</summary>
		public object[] EventosSelecionados { get; set; } = new object[0];

		public TipoOrdenacaoEvento TipoOrdenacaoEventosSelecionada { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionada { get; set; }

		/// <summary>One report per company instead of one for all.</summary>
		public bool GerarMultiJanelas { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
