using System.Collections;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>Records of the eSocial of one company and layout, handled together (the panel's Excluir of a group).</summary>
	public class GrupoRegistroseSocial
	{
		public GrupoRegistroseSocial(TipoRegistroeSocial tipo, RegistroeSocial[] registros)
		{
			Tipo = tipo;
			Registros = new ArrayList(registros);
		}

		public TipoRegistroeSocial Tipo { get; private set; }

		public ArrayList Registros { get; private set; }
	}
}
