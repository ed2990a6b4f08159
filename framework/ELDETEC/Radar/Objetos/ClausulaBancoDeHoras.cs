using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A bank of hours (DFBH's records) the agreement sets for its vigência.</summary>
	[Serializable]
	public class ClausulaBancoDeHoras : ClausulaComIncidencia
	{
		public ushort IdBancoDeHoras { get; set; }

		public DateTime InicioVigencia { get; set; }

		public DateTime FimVigencia { get; set; }

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.BANCO_DE_HORAS; }
		}
	}
}
