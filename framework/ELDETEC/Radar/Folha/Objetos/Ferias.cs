using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An acquisition period of vacation of an employee (ferias.xml): the period in which it was
	/// acquired, the one in which it must be granted and where it stands.
	/// </summary>
	[Serializable]
	public class Ferias
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime InicioAquisicao { get; set; }

		public DateTime TerminoAquisicao { get; set; }

		public DateTime InicioConcessao { get; set; }

		public DateTime TerminoConcessao { get; set; }

		public SituacaoFerias SituacaoFerias { get; set; } = new SituacaoFerias();
	}
}
