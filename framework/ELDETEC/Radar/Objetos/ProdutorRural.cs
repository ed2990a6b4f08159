using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A third party that is a rural producer (a natural person by CPF or CEI, or a company by CNPJ).</summary>
	[Serializable]
	public class ProdutorRural : Terceiro
	{
		public ProdutorRural()
		{
			Caracteristica = TipoTerceiro.ProdutorRural;
		}
	}
}
