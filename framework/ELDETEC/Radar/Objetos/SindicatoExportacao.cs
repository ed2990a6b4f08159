using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A union of either kind as the export of unions writes it: the fields they share and the kind.
	/// </summary>
	[Serializable]
	public class SindicatoExportacao : SindicatoBase
	{
		private readonly TipoSindicato tipo;

		public SindicatoExportacao(SindicatoEmpregados sindicato)
			: base(sindicato)
		{
			tipo = TipoSindicato.Empregados;
		}

		public SindicatoExportacao(SindicatoPatronal sindicato)
			: base(sindicato)
		{
			tipo = TipoSindicato.Patronal;
		}

		public override TipoSindicato GetTipoSindicato()
		{
			return tipo;
		}
	}
}
