using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An annotation of an employee's work card (anotacoesCTPS.xml); each kind says its own dates and
	/// values, and DataAnotacao is the date the annotation is made for.
	/// </summary>
	[Serializable]
	public abstract class AnotacaoCTPS : WKObject
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public abstract TipoAnotacao TipoAnotacaoCTPS { get; }

		public abstract DateTime DataAnotacao { get; }
	}
}
