/*
 * Reads serialized state for the ISerializedStateReader interface through native callbacks;
 * alignment is an explicit Align call rather than a flag on each read. Strings, object references
 * and engine types such as GUIStyle, RectOffset, AnimationCurve and Gradient are read here. Each
 * engine type is filled by passing the native pointer of a fresh managed instance to the matching
 * callback.
 */
using System.Runtime.InteropServices;
using BridgeInterface;
using UnityEngine;
using Windows.Foundation.Metadata;
using System.Collections.Generic;
using System.Text;

namespace WinRTBridge
{
    partial class SerializationWeaverReader : ISerializedStateReader
    {
        SerializationWeaverReader_Align _serializationReader_Align;
        SerializationWeaverReader_Read _serializationReader_Read;
        SerializationWeaverReader_ReadPPtr _serializationReaderReadPPtr;
        SerializationWeaverReader_ReadStruct _serializationReaderReadGUIStyle;
        SerializationWeaverReader_ReadStruct _serializationReaderReadRectOffset;
        SerializationWeaverReader_ReadStruct _serializationReaderReadAnimationCurve;
        SerializationWeaverReader_ReadStruct _serializationReaderReadGradient;

        public SerializationWeaverReader(SerializationWeaverReader_Align serializationReader_Align,
            SerializationWeaverReader_Read serializationReader_Read,
            SerializationWeaverReader_ReadPPtr serializationReader_ReadPPtr,
            SerializationWeaverReader_ReadStruct serializationReader_ReadGUIStyle,
            SerializationWeaverReader_ReadStruct serializationReader_ReadRectOffset,
            SerializationWeaverReader_ReadStruct serializationReader_ReadAnimationCurve,
            SerializationWeaverReader_ReadStruct serializationReaderReadGradient)
        {
            _serializationReader_Align = serializationReader_Align;
            _serializationReader_Read = serializationReader_Read;
            _serializationReaderReadPPtr = serializationReader_ReadPPtr;
            _serializationReaderReadGUIStyle = serializationReader_ReadGUIStyle;
            _serializationReaderReadRectOffset = serializationReader_ReadRectOffset;
            _serializationReaderReadAnimationCurve = serializationReader_ReadAnimationCurve;
            _serializationReaderReadGradient = serializationReaderReadGradient;
        }

        public void Align()
        { _serializationReader_Align(); }

        /// <summary>
        /// Reads a 32-bit byte count, then that many UTF-8 bytes into a pinned buffer, then aligns
        /// the stream past the string.
        /// </summary>
        public string ReadString()
        {
            int length = ReadInt32();
            byte[] buffer = new byte[length];

            var pinned = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            _serializationReader_Read(pinned.AddrOfPinnedObject().ToInt32(), length);
            pinned.Free();

            _serializationReader_Align();

            return System.Text.Encoding.UTF8.GetString(buffer, 0, length);
        }

        /// <summary>
        /// Native returns a GC handle, which GCHandledObjects turns back into the referenced
        /// object.
        /// </summary>
        public object ReadUnityEngineObject()
        {
            return GCHandledObjects.GCHandleToObject(_serializationReaderReadPPtr());
        }

        public object ReadGUIStyle()
        {
            GUIStyle value = new GUIStyle();
            _serializationReaderReadGUIStyle(value.m_Ptr.ToInt32());
            return value;
        }

        public object ReadRectOffset()
        {
            RectOffset value = new RectOffset();
            _serializationReaderReadRectOffset(value.m_Ptr.ToInt32());
            return value;
        }

        /// <summary>
        /// Unlike SerializationReader, which wraps a pointer returned by native code, this creates
        /// the curve first and lets native code fill it through its pointer.
        /// </summary>
        public object ReadAnimationCurve()
        {
            AnimationCurve boxedValue = new AnimationCurve();
            _serializationReaderReadAnimationCurve(boxedValue.m_Ptr.ToInt32());
            return boxedValue;
        }

        public object ReadGradient()
        {
            Gradient result = new Gradient();
            _serializationReaderReadGradient(result.m_Ptr.ToInt32());
            return result;
        }

        /// <summary>
        /// Copies the bytes returned by ReadArrayOfByte into a new list.
        /// </summary>
        public System.Collections.Generic.List<byte> ReadListOfByte()
        {
            byte[] array = this.ReadArrayOfByte();
            return new List<byte>(array);
        }
    }
}
