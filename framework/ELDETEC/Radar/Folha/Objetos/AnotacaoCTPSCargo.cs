using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A change of job (cargo) from a date.</summary>
	[Serializable]
	public class AnotacaoCTPSCargo : AnotacaoCTPS
	{
		public DateTime DataAlteracao { get; set; }

		public ushort IdCargo { get; set; }

		public override TipoAnotacao TipoAnotacaoCTPS { get { return TipoAnotacao.Cargo; } }

		public override DateTime DataAnotacao { get { return DataAlteracao; } }
	}
}
