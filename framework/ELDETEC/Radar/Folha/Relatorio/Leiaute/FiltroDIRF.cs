using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The year's income of the employees (and third parties) that the DIRF declares: the DIRF
	/// report and the comprovantes de rendimentos.
	/// </summary>
	[Serializable]
	public class FiltroDIRF
	{
		public ushort AnoCalendario { get; set; }

		/// <summary>Only the employees (and third parties) that the DIRF must declare: those with IRRF withheld in the year.</summary>
		public bool ApenasFuncionariosDIRF { get; set; }

		/// <summary>The employees chosen (null or empty: all).</summary>
		public uint[] IdsSelecionados { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool OrdenarPorCPF { get; set; }

		public bool GerarValoresContribuintes { get; set; }

		public bool SepararPorEmpresa { get; set; }

		public bool SomenteTotais { get; set; }

		/// <summary>The third parties (TerceiroDIRF) whose payments the report also lists.</summary>
		public List<uint> Terceiros { get; set; } = new List<uint>();

		public bool MultiEmpresa { get; set; }

		/// <summary>The responsible person that signs the comprovantes.</summary>
		public uint IdResponsavel { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] EmpresasSelecionadas { get; set; }

		[XmlIgnore]
		public Dictionary<AbreEmpresaResult, uint[]> FuncionariosPorEmpresa { get; set; }

		[XmlIgnore]
		public Dictionary<AbreEmpresaResult, uint[]> TerceirosPorEmpresa { get; set; }
	}
}
