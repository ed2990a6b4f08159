/*
 * Declares a public class with no members, fields or methods.
 */
using System.Resources;
using System.Security.Permissions;
using WKTranslation;

public class RadarInteropBase
{
}
