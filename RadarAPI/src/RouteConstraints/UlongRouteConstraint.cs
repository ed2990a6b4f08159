using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Radar.API.Core.RouteConstraints
{
    /// <summary>
    /// Matches when the route value is a ulong or parses as one in the invariant culture, which
    /// rejects negatives and values above ulong.MaxValue.
    /// </summary>
    public class UlongRouteConstraint : IRouteConstraint
    {
        public const string NAME = "ulong";

        public bool Match(HttpContext httpContext, IRouter route, string routeKey, RouteValueDictionary values, RouteDirection routeDirection)
        {
            if (routeKey is null)
                throw new ArgumentNullException(nameof(routeKey));

            if (values is null)
                throw new ArgumentNullException(nameof(values));

            // If the route parameter value is null we don't match. Null could be provide explicitly or
            // if there is no matching value for the route and no default value
            if (!values.TryGetValue(routeKey, out var routeValue) || routeValue is null)
                return false;

            if (routeValue is ulong)
                return true;

            // Convert.ToString with the invariant culture keeps parsing independent of the request
            // culture.
            return ulong.TryParse(Convert.ToString(routeValue, System.Globalization.CultureInfo.InvariantCulture), out _);
        }
    }
}
