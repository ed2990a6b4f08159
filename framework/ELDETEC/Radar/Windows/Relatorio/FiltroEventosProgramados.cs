using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the list of programmed pay items (EVP): the month in force, the employees and the companies.</summary>
	public class FiltroEventosProgramados
	{
		/// <summary>The programmings in force in the month (MinValue: all).</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>The employees (none: all).</summary>
		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public bool GerarMultiJanelas { get; set; }

		/// <summary>The companies (none: the company open).</summary>
		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];
	}
}
