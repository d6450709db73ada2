/*
 * Turns managed objects into long values that native code can hold by allocating GCHandles and
 * returning their IntPtr as a long. It also resolves or frees those values. The GC variants first
 * translate a handle through HandleConverter, then reuse Create, CreateWeak or GetObject. Each
 * nonzero handle returned stays allocated until Release is called on it.
 */
using System;
using System.Runtime.InteropServices;
using BridgeInterface;

namespace WinRTBridge
{
    sealed class GCHandleBridge : IGCHandles
    {

        public long Create(object objWrapper)
        {
           GCHandle handle =GCHandle.Alloc(objWrapper);
           long addr =  (long)GCHandle.ToIntPtr(handle);
           return addr;
    
        }
             public long CreateWeak(object objWrapper)
        {

           // A weak handle lets the object be collected, after which GetObject returns null for
           // this nonzero handle.
           GCHandle handle =GCHandle.Alloc(  objWrapper, GCHandleType.Weak);
           long addr =  (long)GCHandle.ToIntPtr(handle);
           return addr;
        }

        public void Release(long handle)
        {
            // Zero stands for no handle; FromIntPtr would throw on it.
            if (handle == (long)0)
                return;

           GCHandle.FromIntPtr(new IntPtr( handle)).Free();

        }


        public object GetObject(long handle)
        {
             if (handle == (long)0)
                return null;
                return GCHandle.FromIntPtr( new IntPtr(handle)).Target;
        }

        public long CreateGC(long objWrapper)
        {
    
           return  Create( HandleConverter. GCHandleToObject( objWrapper));
        }
             public long CreateWeakGC(long objWrapper)
        {

           return   CreateWeak(HandleConverter.GCHandleToObject( objWrapper));
        }

            public long GetObjectGC(long handle)
        {

           return HandleConverter.ObjectToGCHandle(  GetObject(handle));
        }

         public long PinArray(long objWrapper, out long addr, out int len)
        {
            GCHandle gchandle = default;
           addr= 0;
           len = 0;

           var array= HandleConverter.GCHandleToObject( objWrapper) as Array;
           if(array == null)
           {
            return 0;
           }
           // len is set before pinning, so on failure it can be nonzero while the return value and
           // addr are 0.
           len = array.Length;
            try
            {
                // Pinning throws for arrays with non-blittable elements; the catch then returns 0.
                gchandle = GCHandle.Alloc(array, GCHandleType.Pinned);
                if (!gchandle.IsAllocated)
                {
                    return 0;
                }

                // The address of the first element stays valid only until Release frees the
                // returned handle.
                addr = gchandle.AddrOfPinnedObject().ToInt64();

                return (long)GCHandle.ToIntPtr(gchandle);

            }
            catch (Exception)
            {


                if (gchandle.IsAllocated)
                {
                    gchandle.Free();
                }

                return 0;
            }

        }





    }
}
