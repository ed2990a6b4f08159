using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An additional of the company (DFAdicional's records) that the agreement pays.</summary>
	[Serializable]
	public abstract class ClausulaAdicional : ClausulaComIncidencia
	{
		public ushort IdAdicional { get; set; }

		public TipoAdicional TipoAdicional { get; set; }

		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		public decimal Teto { get; set; }

		/// <summary>The pay items whose sum is the base of a percentage.</summary>
		public ushort[] BasesCalculo { get; set; } = new ushort[0];

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.ADICIONAIS; }
		}

		protected override object CloneObject()
		{
			ClausulaAdicional copia = (ClausulaAdicional)base.CloneObject();
			copia.BasesCalculo = (ushort[])BasesCalculo.Clone();
			return copia;
		}
	}
}
