/*
 * Reads an array element by index and returns the supplied default, null unless given, whenever
 * the access throws.
 */
namespace WKInstalaRadarAPIWeb.Utils
{
    public static class Extensions
    {
        public static T TryGetIndex<T>(this T[] strings, int idx, T defaultValue = null) where T : class
        {
            try
            {
                return strings[idx];
            }
            catch
            {
                return defaultValue;
            }
        }
    }
}
