using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>An employee's results of an apuração, day by day.</summary>
	public class FuncionarioApurado
	{
		public FuncionarioApurado()
		{
			DiasApurados = new List<DiaApurado>();
		}

		public uint IdFuncionario { get; set; }

		public List<DiaApurado> DiasApurados { get; private set; }
	}
}
