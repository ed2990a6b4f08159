/*
 * Single-method contract for a runnable service; AvisosVencimentos implements it.
 */
namespace FPService.Interfaces
{
	public interface IServico
	{
		void Executar();
	}
}
