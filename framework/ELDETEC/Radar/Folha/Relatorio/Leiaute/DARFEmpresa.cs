/*
 * Pairs a company with the DARFs to issue for it; a null array becomes an empty one, so DARFs is
 * never null.
 */
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The DARF of a company to issue.</summary>
	public class DARFEmpresa
	{
		public DARFEmpresa(AbreEmpresaResult empresa, DARF[] darfs)
		{
			Empresa = empresa;
			DARFs = darfs ?? new DARF[0];
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public DARF[] DARFs { get; private set; }
	}
}
