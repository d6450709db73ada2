/*
 * Reads and writes the native handle stored in a TerrainRenderer's m_Ptr field through
 * IIntPtrMarshaler.
 */
#region

using System;

#endregion

namespace WinRTBridge
{
    internal class TerrainRendererIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            // The cast throws unless o is a TerrainRenderer.
            var terrainRenderer = (UnityEngine.TerrainRenderer)o;
            terrainRenderer.m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            var terrainRenderer = (UnityEngine.TerrainRenderer)o;
            return terrainRenderer.m_Ptr;
        }
    }
}
