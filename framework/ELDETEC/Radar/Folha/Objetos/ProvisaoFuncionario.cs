using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's provision of one accounting value (vacation, 13th salary...) in a competência; by cost centre when IdCentroCusto is given.</summary>
	[Serializable]
	public class ProvisaoFuncionario
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public uint IdFuncionario { get; set; }

		public ushort IdValorContabil { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal Valor { get; set; }

		/// <summary>Changed by hand: a new calculation keeps it when asked to keep the values changed.</summary>
		public bool Alterado { get; set; }
	}
}
