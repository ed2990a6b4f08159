/*
 * Holds an ECT service's identifier, code and description as three public string fields.
 */
namespace OBTANOR.Models
{
    public class ServicoDisponivel
    {
        public string IDServicoECT;
        public string CodigoServicoECT;
        public string DescricaoServicoECT;
    }
}
