using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>One entry of an employee's history of escalas: the escala (Id) from a date on.</summary>
	[Serializable]
	public class EscalaFuncionario : HistoricoId
	{
		public EscalaFuncionario(ushort id, DateTime data)
			: base(id, data)
		{
		}
	}
}
