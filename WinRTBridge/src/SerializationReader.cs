/*
 * Reads serialized field values from the native runtime into managed objects. ReadValue dispatches
 * on the field type. Primitives are copied by a native callback straight into the address of a
 * local or pinned buffer, with an alignment flag from Serialization.ShouldAlign. Lists, arrays and
 * classes recurse back into ReadValue or Serialization.DeserializeNewObject. Every read consumes
 * the native stream in sequence, so values must be requested in the order they were written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BridgeInterface;
using UnityEngine;
using Windows.Foundation.Metadata;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
    sealed class SerializationReader : ISerializationReader
    {
        SerializationReader_Read _serializationReader_Read;
        SerializationReader_ReadPPtr _serializationReaderReadPPtr;
        SerializationReader_ReadStruct _serializationReaderReadGUIStyle;
        SerializationReader_ReadStruct _serializationReaderReadRectOffset;
        SerializationReader_ReadAnimationCurve _serializationReaderReadAnimationCurve;

        public SerializationReader([In] SerializationReader_Read serializationReader_Read,
                [In] SerializationReader_ReadPPtr serializationReader_ReadPPtr,
                [In] SerializationReader_ReadStruct serializationReader_ReadGUIStyle,
                [In] SerializationReader_ReadStruct serializationReader_ReadRectOffset,
                [In] SerializationReader_ReadAnimationCurve serializationReader_ReadAnimationCurve)
        {
            _serializationReader_Read = serializationReader_Read;
            _serializationReaderReadPPtr = serializationReader_ReadPPtr;
            _serializationReaderReadGUIStyle = serializationReader_ReadGUIStyle;
            _serializationReaderReadRectOffset = serializationReader_ReadRectOffset;
            _serializationReaderReadAnimationCurve = serializationReader_ReadAnimationCurve;
        }

        /// <summary>
        /// Each primitive read passes the native side a stack local's address, as a 32-bit int,
        /// together with its size in bytes.
        /// </summary>
        unsafe internal byte ReadByte()
        {
            byte result;
            _serializationReader_Read((int)(&result), 1, Serialization.ShouldAlign(typeof(byte)));
            return result;
        }

        unsafe internal Int32 ReadInt32()
        {
            Int32 result;
            _serializationReader_Read((int)(&result), 4, Serialization.ShouldAlign(typeof(Int32)));

            return result;
        }

        unsafe internal UInt32 ReadUInt32()
        {
            UInt32 result;
            _serializationReader_Read((int)(&result), 4, Serialization.ShouldAlign(typeof(UInt32)));

            return result;
        }

        unsafe internal float ReadSingle()
        {
            float result;
            _serializationReader_Read((int)(&result), 4, Serialization.ShouldAlign(typeof(float)));

            return result;
        }

        unsafe internal double ReadDouble()
        {
            double result;
            _serializationReader_Read((int)(&result), 8, Serialization.ShouldAlign(typeof(double)));
            return result;
        }

        /// <summary>
        /// A string is stored as a 32-bit byte count followed by that many UTF-8 bytes. The buffer
        /// is pinned so the collector cannot move it while native code fills it. Example: "hé" is a
        /// count of 3, then 3 bytes.
        /// </summary>
        internal string ReadString()
        {
            int length = ReadInt32();
            byte[] buffer = new byte[length];

            var output = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            _serializationReader_Read((int)output.AddrOfPinnedObject(), length, Serialization.ShouldAlign(typeof(string)));
            output.Free();

            return System.Text.Encoding.UTF8.GetString(buffer, 0, length);
        }

        /// <summary>
        /// Takes one byte, and any non-zero value reads as true. Alignment is asked for as for
        /// byte, which ShouldAlign treats the same as bool.
        /// </summary>
        unsafe internal bool ReadBoolean()
        {
            byte input;
            _serializationReader_Read((int)(&input), 1, Serialization.ShouldAlign(typeof(byte)));
            return input != 0;
        }

        /// <summary>
        /// Reads the count, creates the list through its parameterless constructor, then reads each
        /// element after setting the shared align flag for that index.
        /// </summary>
        internal object ReadGenericList(Type type)
        {
            int count = ReadInt32();
            IList list = (IList)Activator.CreateInstance(type);
            var genericType = type.GenericTypeArguments[0];
            for (int i = 0; i != count; ++i)
            {
                Serialization.SetGlobalAlignForArray(i, count, genericType);
                list.Add(ReadValue(genericType));
            }
            return list;
        }

        /// <summary>
        /// Receives the element type, not the array type, from ReadValue. The array is created at
        /// the full count first and then filled by index.
        /// </summary>
        internal object ReadArray(Type type)
        {
            int count = ReadInt32();
            Array array = Array.CreateInstance(type, count);
            for (int i = 0; i != count; ++i)
            {
                Serialization.SetGlobalAlignForArray(i, count, type);
                array.SetValue(ReadValue(type), i);
            }
            return array;
        }

        /// <summary>
        /// Boxes a default instance and pins the box, so native code writes Marshal.SizeOf(type)
        /// bytes straight into the object that is returned.
        /// </summary>
        internal object ReadStruct(Type type)
        {
            object result = Activator.CreateInstance(type);
            GCHandle structHandle = GCHandle.Alloc(result, GCHandleType.Pinned);
            {
                this._serializationReader_Read((int)structHandle.AddrOfPinnedObject(), Marshal.SizeOf(type), Serialization.ShouldAlign(type));
            }
            structHandle.Free();

            return result;
        }

        /// <summary>
        /// Enums are stored as 32-bit integers and converted back to the enum type.
        /// </summary>
        internal object ReadEnum(Type type)
        {
            Int32 value = ReadInt32();
            return Enum.ToObject(type, value);
        }

        /// <summary>
        /// Native returns a GC handle, which GCHandledObjects turns back into the referenced
        /// object.
        /// </summary>
        internal object ReadUnityEngineObject()
        {
            return GCHandledObjects.GCHandleToObject(_serializationReaderReadPPtr());
        }

        /// <summary>
        /// The managed object is created first, and its native pointer is passed so native code
        /// fills the engine-side data.
        /// </summary>
        internal object ReadGUIStyle()
        {
            GUIStyle result = new UnityEngine.GUIStyle();
            _serializationReaderReadGUIStyle(result.m_Ptr.ToInt32());

            return result;
        }

        internal object ReadRectOffset()
        {
            var result = new UnityEngine.RectOffset();
            _serializationReaderReadRectOffset(result.m_Ptr.ToInt32());

            return result;
        }

        /// <summary>
        /// Unlike GUIStyle and RectOffset, native code returns the curve's pointer, and a managed
        /// wrapper is built around it.
        /// </summary>
        internal object ReadAnimationCurve()
        {
            return new AnimationCurve(new System.IntPtr(_serializationReaderReadAnimationCurve()));
        }

        /// <summary>
        /// Lists, Unity objects and structs are tested before arrays, enums and the three engine
        /// classes. The general class case comes last and builds a new object whose fields are read
        /// recursively. A type that matches no test throws, and the calling field loop reports it.
        /// </summary>
        internal object ReadValue(Type type)
        {
            if (type == typeof(byte))
                return ReadByte();

            if (type == typeof(Int32))
                return ReadInt32();

            if (type == typeof(float))
                return ReadSingle();

            if (type == typeof(double))
                return ReadDouble();

            if (type == typeof(string))
                return ReadString();

            if (type == typeof(bool))
                return ReadBoolean();

            if (type.IsGenericList())
                return ReadGenericList(type);

            if (type.IsUnityEngineObject())
                return ReadUnityEngineObject();

            if (type.IsStruct())
                return ReadStruct(type);

            if (type.IsArray)
                return ReadArray(type.GetElementType());

            if (type.GetTypeInfo().IsEnum)
                return ReadEnum(type);

            if (type == typeof(GUIStyle))
                return ReadGUIStyle();

            if (type == typeof(RectOffset))
                return ReadRectOffset();

            if (type == typeof(AnimationCurve))
                return ReadAnimationCurve();

            if (type.GetTypeInfo().IsClass)
            {
                //if the type doesn't have a parameterless constructor we use $UnityCreateInstance() which initializes the type without constructor in native
                return Serialization.DeserializeNewObject(type, this);
            }

            throw new ArgumentException(type.FullName + " could not be read");
        }
    }
}
