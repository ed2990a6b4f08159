/*
 * Enum with one member, AcessoPrincipal, whose value is 0.
 */
namespace CRClient.Enums
{
    public enum ModoVisualizacaoEnum
    {
        AcessoPrincipal
    }
}
