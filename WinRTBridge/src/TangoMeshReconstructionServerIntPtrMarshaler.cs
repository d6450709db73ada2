/*
 * Exposes the mesh reconstruction server's native pointer, stored in m_ServerPtr rather than
 * m_Ptr, for the bridge to read and write.
 */
using System;

namespace WinRTBridge
{
    internal class TangoMeshReconstructionServerIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.XR.Tango.MeshReconstructionServer)o).m_ServerPtr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.XR.Tango.MeshReconstructionServer)o).m_ServerPtr;
        }
    }
}
