/*
 * Contract for a service with a single parameterless entry point.
 */
namespace FPService.Interfaces
{
    public interface IServico
    {
        void Executar();
    }
}
