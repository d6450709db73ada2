/*
 * Wraps runtime GCHandles as int values for native code and converts between them and the bridge's
 * own numeric handles.
 */
using BridgeInterface;
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;

namespace WinRTBridge {
    internal sealed class GCHandleTable : BridgeInterface.IGCHandles {
        public int Create(object objWrapper) {
            var gcHandle = GCHandle.Alloc(objWrapper);
            // The handle's pointer value is narrowed to int; Release and GetObject widen it back.
            return (int)GCHandle.ToIntPtr(gcHandle);
        }

        public int CreateWeak(object objWrapper) {
            // A weak handle does not keep the object alive, so GetObject returns null once the
            // object is collected.
            var gcHandle = GCHandle.Alloc(objWrapper, GCHandleType.Weak);
            return (int)GCHandle.ToIntPtr(gcHandle);
        }

        public void Release(int handle) {
            // Zero means no handle, so Release and GetObject ignore it.
            if (handle == 0) return;
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
        }

        public object GetObject(int handle) {
            if (handle == 0) return null;
            return GCHandle.FromIntPtr(new IntPtr(handle)).Target;
        }

        public int CreateGC(long objWrapper) {
            return Create(GCHandledObjects.GCHandleToObject(objWrapper));
        }

        public int CreateWeakGC(long objWrapper) {
            return CreateWeak(GCHandledObjects.GCHandleToObject(objWrapper));
        }

        /// <summary>
        /// Each call allocates a new bridge handle for the target.
        /// </summary>
        public long GetObjectGC(int handle) {
            return GCHandledObjects.ObjectToGCHandle(GetObject(handle));
        }
    }
}
