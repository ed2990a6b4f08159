using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A federal tax payment slip (DARF) the payroll generated (darfs.xml).</summary>
	[Serializable]
	public class DARF
	{
		public uint Id { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public string CodigoReceita { get; set; } = string.Empty;

		/// <summary>The employee of an individual DARF (0: collective).</summary>
		public uint IdFuncionario { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal Valor { get; set; }

		/// <summary>The branch that the DARF collects for.</summary>
		public ushort IdFilial { get; set; }

		public TipoDARF TipoDARF { get; set; }

		public DateTime DataVencimento { get; set; }

		/// <summary>The tax itself, without fine and interest.</summary>
		public decimal ValorPrincipal { get; set; }
	}
}
