/*
 * Declares a public class with no members in this namespace.
 */
namespace SolsaZo.WKCriptografiaNet
{
    public class CriptografiaString
    {
    }
}
