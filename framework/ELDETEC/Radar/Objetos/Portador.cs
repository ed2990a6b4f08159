using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A bank (portador) through which salaries are paid (portadores.xml); its Id is the bank code the employees' records name.</summary>
	[Serializable]
	public class Portador : WKObject
	{
		public uint Id { get; set; }

		public string Numero { get; set; } = string.Empty;

		public string NomeFantasia { get; set; } = string.Empty;

		public string RazaoSocial { get; set; } = string.Empty;
	}
}
