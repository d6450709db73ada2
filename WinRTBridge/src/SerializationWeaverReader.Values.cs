/*
 * The value reads of SerializationWeaverReader that its other members call, mirroring the weaver
 * writer: a value is read into a local whose address and byte count go to the read callback, and a
 * byte array is an Int32 count followed by the bytes, with no alignment after.
 */
using System;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
    partial class SerializationWeaverReader
    {
        public int ReadInt32()
        {
            int value;
            unsafe
            {
                _serializationReader_Read((int)(IntPtr)(&value), 4);
            }
            return value;
        }

        public byte[] ReadArrayOfByte()
        {
            int length = ReadInt32();
            byte[] buffer = new byte[length];

            var pinned = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            _serializationReader_Read(pinned.AddrOfPinnedObject().ToInt32(), length);
            pinned.Free();

            return buffer;
        }
    }
}
