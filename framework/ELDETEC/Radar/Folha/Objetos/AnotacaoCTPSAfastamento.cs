using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A leave: its start, end and return and the situation.</summary>
	[Serializable]
	public class AnotacaoCTPSAfastamento : AnotacaoCTPS
	{
		public DateTime DataInicio { get; set; }

		public DateTime DataTermino { get; set; }

		public DateTime DataRetorno { get; set; }

		public ushort IdSituacao { get; set; }

		public override TipoAnotacao TipoAnotacaoCTPS { get { return TipoAnotacao.Afastamento; } }

		public override DateTime DataAnotacao { get { return DataInicio; } }
	}
}
