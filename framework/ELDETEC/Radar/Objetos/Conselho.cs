using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Conselho profissional (órgão de classe) a que um funcionário pertence. Id é a chave que os
	/// funcionários guardam; Codigo é o que o usuário vê e pode trocar.
	/// </summary>
	[Serializable]
	public class Conselho : WKObject
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public string Sigla { get; set; } = string.Empty;

		public override string ToString()
		{
			return string.Format("{0} {1}", Codigo, Descricao);
		}
	}
}
