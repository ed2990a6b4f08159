using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the head count report (QFU): the month and the companies.</summary>
	public class FiltroQuantidadeFuncionarios
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>One report per company instead of one for all.</summary>
		public bool GerarMultiJanelas { get; set; }

		/// <summary>The companies (none: the company open).</summary>
		[XmlIgnore]
		public AbreEmpresaResult[] EmpresasSelecionadas { get; set; } = new AbreEmpresaResult[0];
	}
}
