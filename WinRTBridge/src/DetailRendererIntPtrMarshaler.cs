/*
 * Reads and writes the native handle stored in a DetailRenderer's m_Ptr field through
 * IIntPtrMarshaler.
 */
#region

using System;

#endregion

namespace WinRTBridge
{
    internal class DetailRendererIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            // The cast throws unless o is a DetailRenderer.
            var detailRenderer = (UnityEngine.DetailRenderer)o;
            detailRenderer.m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            var detailRenderer = (UnityEngine.DetailRenderer)o;
            return detailRenderer.m_Ptr;
        }
    }
}
