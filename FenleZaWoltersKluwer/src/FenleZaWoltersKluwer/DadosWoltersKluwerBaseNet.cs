/*
 * A base class that gives each derived payload its own new cabecalho object.
 */
namespace FenleZaWoltersKluwer
{
	public class DadosWoltersKluwerBaseNet
	{
		public DadosWoltersKluwerCabecalho cabecalho = new DadosWoltersKluwerCabecalho();
	}
}
