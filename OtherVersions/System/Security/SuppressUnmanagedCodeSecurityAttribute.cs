/*
 * Defines an empty internal System.Security.SuppressUnmanagedCodeSecurityAttribute with only a
 * parameterless constructor.
 */
namespace System.Security
{
    internal class SuppressUnmanagedCodeSecurityAttribute : Attribute
    {
        public SuppressUnmanagedCodeSecurityAttribute()
        {
        }
    }
}
