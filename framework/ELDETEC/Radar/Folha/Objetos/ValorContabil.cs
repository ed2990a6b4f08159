using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um valor contábil da empresa (FPVlrCon): as classificações das grades contábeis apontam para
	/// o Id. Um valor inativo fica no cadastro, mas a Folha avisa quando uma classificação o usa.
	/// </summary>
	public class ValorContabil : RegistroCodigoDescricao
	{
		public bool Inativo { get; set; }
	}
}
