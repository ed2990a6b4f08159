using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A witness of a CAT: an employee (IdFuncionario) or, as TestemunhaOutro, another person.</summary>
	[Serializable]
	public class Testemunha
	{
		public virtual TipoTestemunha Tipo
		{
			get { return TipoTestemunha.Empregado; }
		}

		public uint IdFuncionario { get; set; }
	}
}
