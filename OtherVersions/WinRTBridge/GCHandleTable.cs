/*
 * Maps objects to runtime GCHandles and gives native code each handle's IntPtr value narrowed to
 * int; 0 and -1 count as no handle. The GC variants translate to and from GCHandledObjectStore
 * handles. PinArray pins an array so native code gets its element address and length.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    [Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
    [Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
    [Windows.Foundation.Metadata.Version(16777216U)]
    [Windows.Foundation.Metadata.Activatable(16777216U)]
    internal sealed class GCHandleTable : BridgeInterface.IGCHandles
    {
        /// <summary>
        /// Allocates a normal handle that keeps the object alive until Release. CreateWeak allows
        /// collection, after which GetObject returns null.
        /// </summary>
        public int Create(object objWrapper)
        {
            GCHandle gcHandle = GCHandle.Alloc(objWrapper);
            return (int)GCHandle.ToIntPtr(gcHandle);
        }
        
        public int CreateWeak(object objWrapper)
        {
            GCHandle gcHandle = GCHandle.Alloc(objWrapper, GCHandleType.Weak);
            return (int)GCHandle.ToIntPtr(gcHandle);
        }

        public void Release(int handle)
        {
            if (handle == 0 || handle == -1) return;
            GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(handle));
            gcHandle.Free();
        }

        public object GetObject(int handle)
        {
            if (handle == 0 || handle == -1) return null;
            GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(handle));
            return gcHandle.Target;
        }

        public int CreateGC(long objWrapper)
        {
            return Create(GCHandledObjectStore.GCHandleToObject(objWrapper));
        }

        public int CreateWeakGC(long objWrapper)
        {
            return CreateWeak(GCHandledObjectStore.GCHandleToObject(objWrapper));
        }

        /// <summary>
        /// Each call takes a new plain store slot; a null object maps to -1.
        /// </summary>
        public long GetObjectGC(int handle)
        {
            return GCHandledObjectStore.ObjectToGCHandle(GetObject(handle));
        }

        /// <summary>
        /// Returns 0 with addr and len at 0 when the handle does not resolve to an Array. Otherwise
        /// len is the element count. On success, addr is the first element's address and the return
        /// value is the pin handle, and the array stays pinned until that handle is released.
        /// </summary>
        public int PinArray(long objWrapper, out int addr, out int len)
        {
            GCHandle gcHandle = new GCHandle();
            addr = 0;
            len = 0;
            Array array = GCHandledObjectStore.GCHandleToObject(objWrapper) as Array;
            if (array == null)
            {
                return 0;
            }
            len = array.Length;
            int result;
            try
            {
                gcHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
                if (!gcHandle.IsAllocated)
                {
                    result = 0;
                }
                else
                {
                    IntPtr intPtr = gcHandle.AddrOfPinnedObject();
                    addr = intPtr.ToInt32();
                    result = (int)GCHandle.ToIntPtr(gcHandle);
                }
            }
            catch (Exception)
            {
                // A failed pin frees any handle already allocated and returns 0.
                if (gcHandle.IsAllocated)
                {
                    gcHandle.Free();
                }
                result = 0;
            }
            return result;
        }
    }
}
