/*
 * Gets and sets a photo capture frame's native pointer field for the bridge, taking the frame as a
 * plain object.
 */
using System;
using BridgeInterface.WinRT;
using BridgeInterface;
using BridgeInterface.WinRT.Marshaler;
using IntPtr = global::System.IntPtr;

namespace WinRTBridge
{
    class PhotoCaptureFrameIntPtrMarshaler : IIntPtrMarshaler
    {
		/// <summary>
		/// An object of any other type fails the cast, and null fails at the field access.
		/// </summary>
		public void SetIntPtr(object o, IntPtr ptr)
        {
            ((global::UnityEngine.XR.WSA.WebCam.PhotoCaptureFrame) o).m_NativePtr = ptr;
        }

		public IntPtr GetIntPtr(object o)
        {
                return ((global::UnityEngine.XR.WSA.WebCam.PhotoCaptureFrame) o).m_NativePtr;
        }
    }
}
