using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The values of the extra fields of a record, by field name, for the process they belong to.
	/// </summary>
	public class VinculoIEx
	{
		private readonly Dictionary<string, string> valores = new Dictionary<string, string>();

		public VinculoIEx(string processo)
		{
			Processo = processo;
		}

		public string Processo { get; private set; }

		public Dictionary<string, string> Valores
		{
			get { return valores; }
		}
	}
}
