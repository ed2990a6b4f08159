using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A collective agreement of reduction or suspension (bemsColetivos.xml): its terms and the
	/// employees' agreements (BEM) it wrote.
	/// </summary>
	[Serializable]
	public class BEMColetivo : BEMBase
	{
		private readonly List<uint> bems = new List<uint>();

		public BEMColetivo()
		{
		}

		public BEMColetivo(BEMColetivo outro)
			: base(outro)
		{
			bems.AddRange(outro.bems);
		}

		/// <summary>The code shown: the year of the communication and the number ("yyyy-000001").</summary>
		public string Codigo
		{
			get { return string.Format("{0:0000}-{1:000000}", DataComunicacao.Year, Id); }
		}

		public IEnumerable<uint> GetBEMs()
		{
			return bems.ToArray();
		}

		public bool TemBEMs()
		{
			return bems.Count > 0;
		}

		public void AdicionaBEM(IEnumerable<uint> ids)
		{
			foreach (uint id in ids)
				if (!bems.Contains(id))
					bems.Add(id);
		}

		public void RemoveBEM(uint id)
		{
			bems.Remove(id);
		}

		public void RemoveBEM(IEnumerable<uint> ids)
		{
			foreach (uint id in ids.ToArray())
				bems.Remove(id);
		}
	}
}
