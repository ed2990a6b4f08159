using System;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A witness of a CAT who is not an employee: name and address.</summary>
	[Serializable]
	public class TestemunhaOutro : Testemunha
	{
		public override TipoTestemunha Tipo
		{
			get { return TipoTestemunha.Outro; }
		}

		public string Nome { get; set; } = string.Empty;

		public Endereco Endereco { get; set; } = new Endereco();
	}
}
