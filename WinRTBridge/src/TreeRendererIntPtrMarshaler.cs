#region

using System;

#endregion

namespace WinRTBridge
{
    /// <summary>
    /// Stores and reads the native handle of a TreeRenderer; the object must be a TreeRenderer or
    /// the cast throws.
    /// </summary>
    internal class TreeRendererIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            var treeRenderer = (UnityEngine.TreeRenderer)o;
            treeRenderer.m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            var treeRenderer = (UnityEngine.TreeRenderer)o;
            return treeRenderer.m_Ptr;
        }
    }
}
