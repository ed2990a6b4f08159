using System;
using System.Xml.Serialization;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The RAIS of a base year, of the employees chosen, in one or many companies.</summary>
	[Serializable]
	public class FiltroRAIS
	{
		public Rais Rais { get; set; } = new Rais();

		/// <summary>The employees chosen (null or empty: all).</summary>
		public uint[] IdsSelecionados { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public bool MultiEmpresa { get; set; }

		[XmlIgnore]
		public AbreEmpresaResult[] EmpresasSelecionadas { get; set; }
	}
}
