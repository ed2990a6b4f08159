/*
 * Target API kind. Invalido remains when the second argument matches none of the names.
 */
namespace WKInstalaRadarAPIWeb.Models
{
    public enum Tipo
    {
        Invalido,
        API,
        API_NI,
        Proxy
    }
}
