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

		/// <summary>The number the DARF is known by (its id).</summary>
		public uint Codigo
		{
			get { return Id; }
		}

		public DateTime DataInicioApuracao
		{
			get { return Competencia.DataInicial; }
		}

		public DateTime DataFimApuracao
		{
			get { return Competencia.DataFinal; }
		}

		public decimal ValorMulta { get; set; }

		public decimal ValorJurosEncargos { get; set; }

		public decimal ValorTotal
		{
			get { return ValorPrincipal + ValorMulta + ValorJurosEncargos; }
		}

		/// <summary>The day the DARF is paid (its due date when none was given).</summary>
		public DateTime DataPagamento { get; set; }

		/// <summary>The DARF's parts by kind (one: its own).</summary>
		public System.Collections.Generic.Dictionary<TipoDARF, ValorDARF> GetValores()
		{
			return new System.Collections.Generic.Dictionary<TipoDARF, ValorDARF>
			{
				{ TipoDARF, new ValorDARF { Tipo = TipoDARF, ValorPrincipal = ValorPrincipal, ValorMulta = ValorMulta, ValorJurosEncargos = ValorJurosEncargos } }
			};
		}
	}
}
