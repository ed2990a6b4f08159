/*
 * Holds the claim type name string constant used for WKCR claims.
 */
namespace ObsaTro
{
    public class WKClaimsTypes
    {
        public const string WKCR = "wkcr";
    }
}
