using System;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The filter of the synthetic list of employees (REM): the employees chosen, the period whose
	/// admissions / dismissals / active employees are taken, the groups and totals.
	/// </summary>
	public class FiltroEmp
	{
		public uint[] IdsSelecionados { get; set; } = new uint[0];

		/// <summary>The companies chosen (none: the open one).</summary>
		[XmlIgnore]
		public AbreEmpresaResult[] Empresas { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		/// <summary>Only the employees admitted in the period.</summary>
		public bool FiltrarAdmissao { get; set; }

		/// <summary>Only the employees dismissed in the period.</summary>
		public bool FiltrarDemissao { get; set; }

		/// <summary>Only the employees working on the period's last day.</summary>
		public bool FiltrarAtivos { get; set; }

		public bool AgruparCargos { get; set; }

		public bool AgruparCentroCustos { get; set; }

		/// <summary>The companies' employees in every company chosen (else those chosen in the open one).</summary>
		public bool MultiEmpresa { get; set; }

		/// <summary>One report per company, each in its own window.</summary>
		public bool GerarMultiJanelas { get; set; }

		/// <summary>Whether the dismissed employees are listed.</summary>
		public bool ListarDemitidos { get; set; } = true;

		public bool ListarTotalGeralEmpregados { get; set; }
	}
}
