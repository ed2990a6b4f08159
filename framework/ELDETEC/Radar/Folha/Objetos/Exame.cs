using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An exam of the company's register (exames.xml): a certificate with a description, a purpose
	/// and, when mandatory, the age from which it is.
	/// </summary>
	[Serializable]
	public class Exame : Atestado
	{
		public Exame()
		{
		}

		public Exame(Exame exame)
			: base(exame)
		{
			Descricao = exame.Descricao;
			Finalidade = exame.Finalidade;
			Obrigatorio = exame.Obrigatorio;
			IdadeObrigatorio = exame.IdadeObrigatorio;
		}

		public string Descricao { get; set; }

		public string Finalidade { get; set; }

		/// <summary>The exam is mandatory from the age IdadeObrigatorio on.</summary>
		public bool Obrigatorio { get; set; }

		public ushort IdadeObrigatorio { get; set; }

		public override string ToString()
		{
			return Codigo + " - " + Descricao;
		}
	}
}
