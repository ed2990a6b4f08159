using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A call-up of an intermittent employee to work in a period.</summary>
	[Serializable]
	public class Convocacao
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Fim { get; set; }

		public override string ToString()
		{
			return string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", Inicio, Fim);
		}
	}
}
