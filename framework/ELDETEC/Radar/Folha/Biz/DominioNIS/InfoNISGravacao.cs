using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>What writing a NIS file gave: the file, its version and the employees written, per company.</summary>
	public class InfoNISGravacao
	{
		/// <summary>The ids of the employees written, by the company's code.</summary>
		public Dictionary<string, List<uint>> Funcionarios { get; private set; } = new Dictionary<string, List<uint>>();

		public ushort Versao { get; set; }

		/// <summary>The full name of the file written.</summary>
		public string Arquivo { get; set; } = string.Empty;

		public IEnumerable<uint> GetFuncionarios(string empresa)
		{
			List<uint> ids;
			return Funcionarios.TryGetValue(empresa, out ids) ? ids : Enumerable.Empty<uint>();
		}

		public void AdicionaFuncionario(string empresa, uint id)
		{
			List<uint> ids;
			if (!Funcionarios.TryGetValue(empresa, out ids))
				Funcionarios[empresa] = ids = new List<uint>();
			ids.Add(id);
		}
	}
}
