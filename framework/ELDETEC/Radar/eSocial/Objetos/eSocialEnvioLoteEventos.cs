/*
 * The envioLoteEventos element of a sent batch, holding its events.
 */
namespace ELDETEC.Radar.eSocial.Objetos
{
	public class eSocialEnvioLoteEventos
	{
		public eSocialEnvioLoteEventosEventos eventos;
	}
}
