using System;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The order of transport passes for ASTRANSP: the calculation, the employees (none: all calculated), the release date and the folder.</summary>
	public class FiltroPedidosASTRANSP
	{
		public uint IdCalculo { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public DateTime DataLiberacao { get; set; }

		/// <summary>The folder the order goes to.</summary>
		public string Caminho { get; set; } = string.Empty;
	}
}
