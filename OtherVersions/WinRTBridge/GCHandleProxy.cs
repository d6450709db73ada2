/*
 * Wraps runtime GCHandles as 32-bit integers for native code, where 0 means no handle. Create and
 * CreateWeak return strong and weak handles that Release frees, and GetObject reads their target.
 * The GC variants convert between these and the registry's 64-bit handles. PinArray pins an array
 * found by registry handle, gives out its address and length, and returns the pinned handle, which
 * Release can also free.
 */
using System;
using System.Runtime.InteropServices;
using BridgeInterface;

namespace WinRTBridge
{
    internal sealed class GCHandleProxy : IGCHandles
    {
        public int Create(object objWrapper)
        {
            GCHandle handle = GCHandle.Alloc(objWrapper);
            return (int)GCHandle.ToIntPtr(handle);
        }

        public int CreateWeak(object objWrapper) // weak
        {
            GCHandle handle = GCHandle.Alloc(objWrapper, GCHandleType.Weak);
            return (int)GCHandle.ToIntPtr(handle);
        }

        public void Release(int handle)
        {
            if (handle == 0)
                return;

            // Freeing the same handle twice, or freeing a value that never came from these
            // methods, is not checked here.
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
        }

        public object GetObject(int handle)
        {
            if (handle == 0)
                return null;

            return GCHandle.FromIntPtr(new IntPtr(handle)).Target;
        }

        public int CreateGC(Int64 objWrapper)
        {
            return Create(GCHandleRegistry.GCHandleToObject(objWrapper));
        }

        public int CreateWeakGC(Int64 objWrapper) // weak
        {
            return CreateWeak(GCHandleRegistry.GCHandleToObject(objWrapper));
        }

        public Int64 GetObjectGC(int handle)
        {
            return GCHandleRegistry.ObjectToGCHandle(GetObject(handle));
        }


        public int PinArray(long objWrapper, out int addr, out int len)
        {
            GCHandle gc = new GCHandle();
            addr = 0;
            len = 0;

            // Non-array objects and the null handle -1 both give 0, with the address and length
            // left at 0.
            Array arr = GCHandleRegistry.GCHandleToObject(objWrapper) as Array;
            if (arr == null)
                return 0;

            len = arr.Length;

            try
            {
                gc = GCHandle.Alloc(arr, GCHandleType.Pinned);
                if (!gc.IsAllocated)
                    return 0;

                addr = gc.AddrOfPinnedObject().ToInt32();

                // The handle value is returned even though the array stays pinned, so it must be
                // passed to Release to unpin the array.
                return (int)GCHandle.ToIntPtr(gc);
            }
            catch (Exception)
            {
                // Any failure after allocation frees the pin and returns 0.
                if (gc.IsAllocated)
                {
                    gc.Free();
                }
                return 0;
            }
        }
    }
}
