/*
 * Reads and writes a StylePainter's native pointer field, casting the untyped object the bridge
 * passes in.
 */
using System;

namespace WinRTBridge
{
    internal class StylePainterIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
           ((UnityEngine.StylePainter)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.StylePainter)o).m_Ptr;
        }
    }
}
