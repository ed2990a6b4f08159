/*
 * Declares an empty public class with no fields or methods.
 */
namespace WKCriptografia
{
    public class CriptografiaStringNet
    {
    }
}
