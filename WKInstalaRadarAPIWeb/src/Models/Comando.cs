/*
 * Command kinds for parsing. Invalido stays when the first argument matches no verb.
 */
namespace WKInstalaRadarAPIWeb.Models
{
    public enum Comando
    {
        Invalido,
        Install,
        Uninstall,
        Start,
        Stop
    }
}
