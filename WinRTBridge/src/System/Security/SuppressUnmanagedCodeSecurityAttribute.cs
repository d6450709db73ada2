/*
 * Declares an empty internal attribute class under the System.Security namespace.
 */
namespace System.Security
{
    internal class SuppressUnmanagedCodeSecurityAttribute : System.Attribute
    {
    }
}
