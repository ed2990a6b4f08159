using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A union of the employers.</summary>
	[Serializable]
	public class SindicatoPatronal : SindicatoBase
	{
		public SindicatoPatronal()
		{
		}

		public SindicatoPatronal(SindicatoPatronal src)
			: base(src)
		{
		}

		public override TipoSindicato GetTipoSindicato()
		{
			return TipoSindicato.Patronal;
		}

		protected override object CloneObject()
		{
			return new SindicatoPatronal(this);
		}
	}
}
