using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A differentiated overtime rule (PNExcedente): from InicioVigencia to TerminoVigencia the
	/// overtime hours of each period of its type are split by its intervals (IntervalosRegra).
	/// </summary>
	public class Excedente : WKObject
	{
		public Excedente()
		{
			IntervalosRegra = new List<IntervaloRegra>();
		}

		/// <summary>A copy whose intervals can be changed without changing the original's.</summary>
		public Excedente(Excedente outro)
		{
			Id = outro.Id;
			TipoExcedente = outro.TipoExcedente;
			InicioVigencia = outro.InicioVigencia;
			TerminoVigencia = outro.TerminoVigencia;
			IntervalosRegra = outro.IntervalosRegra.Select(i => (IntervaloRegra)i.Clone()).ToList();
		}

		public ushort Id { get; set; }

		public TipoExcedente TipoExcedente { get; set; }

		public MesAno InicioVigencia { get; set; }

		public MesAno TerminoVigencia { get; set; }

		public List<IntervaloRegra> IntervalosRegra { get; set; }

		protected override object CloneObject()
		{
			return new Excedente(this);
		}
	}
}
