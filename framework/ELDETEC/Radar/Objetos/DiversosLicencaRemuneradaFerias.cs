/*
 * Holds one Diversos clause of a convention for a paid leave in vacation, with its date, its days
 * and its incidences; the copy constructor carries each of these fields over from another
 * instance.
 */
using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A paid leave in the vacation of the date (Diversos).</summary>
	[Serializable]
	public class DiversosLicencaRemuneradaFerias : ClausulaComIncidencia
	{
		public DiversosLicencaRemuneradaFerias()
		{
		}

		public DiversosLicencaRemuneradaFerias(DiversosLicencaRemuneradaFerias src)
		{
			Codigo = src.Codigo;
			TipoDiversos = src.TipoDiversos;
			DataLicencaRemuneradaFerias = src.DataLicencaRemuneradaFerias;
			Dias = src.Dias;
			Incidencias = src.Incidencias;
		}

		public TipoDiversosClausula TipoDiversos { get; set; } = TipoDiversosClausula.LicencaRemuneradaFerias;

		public DateTime DataLicencaRemuneradaFerias { get; set; }

		public ushort Dias { get; set; }

		/// <summary>
		/// Always DIVERSOS, whatever TipoDiversos holds.
		/// </summary>
		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.DIVERSOS; }
		}
	}
}
