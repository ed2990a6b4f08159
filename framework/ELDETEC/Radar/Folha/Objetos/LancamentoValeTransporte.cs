using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Os vales-transporte de um empregado (um lançamento por empregado); os gerados por um
	/// lançamento coletivo trazem o seu Id em IdLancamentoColetivo.
	/// </summary>
	[Serializable]
	public class LancamentoValeTransporte : LancamentoValeTransporteBase
	{
		public LancamentoValeTransporte()
		{
		}

		public LancamentoValeTransporte(LancamentoValeTransporte outro)
			: base(outro)
		{
			Id = outro.Id;
			IdFuncionario = outro.IdFuncionario;
		}

		/// <summary>0 until the entry is saved.</summary>
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		protected override object CloneObject()
		{
			return new LancamentoValeTransporte(this);
		}
	}
}
