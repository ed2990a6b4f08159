namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>The state of a batch (StatusLoteConsulta) and its text.</summary>
	public class eSocialRetornoProcessamentoLoteEventosStatus
	{
		public ushort cdResposta;

		public string descResposta;
	}
}
