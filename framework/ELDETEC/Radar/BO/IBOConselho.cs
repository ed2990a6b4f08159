using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.BO
{
	/// <summary>
	/// As regras dos conselhos profissionais de uma empresa.
	/// </summary>
	public interface IBOConselho
	{
		Conselho[] Busca();

		/// <summary>O conselho com o código, ou null.</summary>
		Conselho Existe(ushort codigo);

		/// <summary>Valida e grava; um conselho novo recebe seu Id.</summary>
		void Grava(ref Conselho conselho);
	}
}
