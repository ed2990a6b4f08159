#if NETSTANDARD2_0 || NETFRAMEWORK
// ReSharper disable once CheckNamespace
namespace System.Runtime.CompilerServices;

/// <summary>
/// Indicates that the specified method is to be considered a module initializer.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[AttributeUsage(AttributeTargets.Method, Inherited = false)]
internal sealed class ModuleInitializerAttribute :
    Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleInitializerAttribute"/> class.
    /// </summary>
    public ModuleInitializerAttribute() { }
}
#endif
