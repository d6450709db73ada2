#region

using System;

#endregion

namespace WinRTBridge
{
    /// <summary>
    /// Stores and reads the native handle of a TreeRenderer; the local name aside, the object must
    /// be a TreeRenderer or the cast throws.
    /// </summary>
    internal class TreeRendererIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            var treeAnimationInstance = (UnityEngine.TreeRenderer)o;
            treeAnimationInstance.m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            var treeAnimationInstance = (UnityEngine.TreeRenderer)o;
            return treeAnimationInstance.m_Ptr;
        }
    }
}
