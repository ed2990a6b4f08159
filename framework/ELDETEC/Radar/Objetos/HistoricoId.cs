using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>One entry of an employee's history of a record (cargo, departamento): the record's id from a date on.</summary>
	[Serializable]
	public class HistoricoId
	{
		public HistoricoId(ushort id, DateTime data)
		{
			Id = id;
			Data = data;
		}

		public ushort Id { get; private set; }

		public DateTime Data { get; private set; }
	}
}
