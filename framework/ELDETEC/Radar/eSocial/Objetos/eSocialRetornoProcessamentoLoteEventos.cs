/*
 * The content of retornoProcessamentoLoteEventos: the batch's state, its reception data and each
 * event's return.
 */
namespace ELDETEC.Radar.eSocial.Objetos
{
	public class eSocialRetornoProcessamentoLoteEventos
	{
		public eSocialRetornoProcessamentoLoteEventosStatus status;

		public eSocialRetornoProcessamentoLoteEventosDadosRecepcaoLote dadosRecepcaoLote;

		public eSocialRetornoProcessamentoLoteEventosRetornoEventos retornoEventos;
	}
}
