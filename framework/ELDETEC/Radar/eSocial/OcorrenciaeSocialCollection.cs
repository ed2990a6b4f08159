using System.Collections.Generic;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>The occurrences of a load of the eSocial panel.</summary>
	public class OcorrenciaeSocialCollection : List<OcorrenciaeSocial>
	{
		public void Add(string empresa, TipoRegistroeSocial tipo, string registro, string mensagem)
		{
			Add(new OcorrenciaeSocial(empresa, tipo, registro, mensagem));
		}
	}
}
