using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>One entry of an employee's history of unions: the union (Id) from a date on.</summary>
	[Serializable]
	public class SindicatoFuncionario : HistoricoId
	{
		public SindicatoFuncionario(ushort id, DateTime data)
			: base(id, data)
		{
		}
	}
}
