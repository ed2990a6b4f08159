using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The stored apuração of one calculation: its employees' results.</summary>
	public class FuncionariosApuradosList : List<FuncionarioApurado>
	{
		public uint IdCalculo { get; set; }
	}
}
