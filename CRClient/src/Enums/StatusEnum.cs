/*
 * Two states with implicit values: Inativo = 0 and Ativo = 1.
 */
namespace CRClient.Enums
{
    public enum StatusEnum
    {
        Inativo,
        Ativo
    }
}
