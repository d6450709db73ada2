/*
 * Writes serialized state for ISerializedStateWriter by passing values and pinned buffers to
 * native callbacks, with alignment as a separate Align call. Strings and byte arrays are written
 * as a 32-bit count followed by raw bytes. Object references are written as instance IDs, and
 * engine types pass their native pointer so native code copies their data.
 */
using System;
using System.Runtime.InteropServices;
using BridgeInterface;
using UnityEngine;
using Windows.Foundation.Metadata;
using System.Collections.Generic;
using System.Text;

namespace WinRTBridge
{
    partial class SerializationWeaverWriter : ISerializedStateWriter
    {
        SerializationWeaverWriter_Align _serializationWriter_Align;
        SerializationWeaverWriter_Write _serializationWriter_Write;
        SerializationWeaverWriter_WritePPtr _serializationWriter_WritePPtr;
        SerializationWeaverWriter_WriteStruct _serializationWriter_WriteGUIStyle;
        SerializationWeaverWriter_WriteStruct _serializationWriter_WriteRectOffset;
        SerializationWeaverWriter_WriteStruct _serializationWriter_WriteAnimationCurve;
        SerializationWeaverWriter_WriteStruct _serializationWriter_WriteGradient;

        public SerializationWeaverWriter(SerializationWeaverWriter_Align serializationWriter_Align,
            SerializationWeaverWriter_Write serializationWriter_Write,
            SerializationWeaverWriter_WritePPtr serializationWriter_WritePPtr,
            SerializationWeaverWriter_WriteStruct serializationWriter_WriteGUIStyle,
            SerializationWeaverWriter_WriteStruct serializationWriter_WriteRectOffset,
            SerializationWeaverWriter_WriteStruct serializationWriter_WriteAnimationCurve,
            SerializationWeaverWriter_WriteStruct serializationWriter_WriteGradient)
        {
            _serializationWriter_Align = serializationWriter_Align;
            _serializationWriter_Write = serializationWriter_Write;
            _serializationWriter_WritePPtr = serializationWriter_WritePPtr;
            _serializationWriter_WriteGUIStyle = serializationWriter_WriteGUIStyle;
            _serializationWriter_WriteRectOffset = serializationWriter_WriteRectOffset;
            _serializationWriter_WriteAnimationCurve = serializationWriter_WriteAnimationCurve;
            _serializationWriter_WriteGradient = serializationWriter_WriteGradient;
        }

        public void Align()
        { _serializationWriter_Align(); }

        /// <summary>
        /// Null writes only a count of 0 and skips the align step. Any other string, empty
        /// included, writes its UTF-8 byte count, then the bytes, then aligns. Example: "hé" writes
        /// 3, then 3 bytes.
        /// </summary>
        public void WriteString(string value)
        {
            byte[] buffer;
            GCHandle pinnedBuffer;

            if (value == null)
            {
                WriteInt32(0);
            }
            else
            {
                buffer = System.Text.Encoding.UTF8.GetBytes(value);
                WriteInt32(buffer.Length);

                pinnedBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                {
                    _serializationWriter_Write(pinnedBuffer.AddrOfPinnedObject().ToInt32(), buffer.Length);
                }
                pinnedBuffer.Free();

                _serializationWriter_Align();
            }
        }

        /// <summary>
        /// Null is written as instance ID 0.
        /// </summary>
        public void WriteUnityEngineObject(object value)
        {
            _serializationWriter_WritePPtr(value != null ? ((UnityEngine.Object)value).m_InstanceID : 0);
        }

        public void WriteGUIStyle(object value)
        {
            _serializationWriter_WriteGUIStyle(((GUIStyle)value).m_Ptr.ToInt32());
        }

        public void WriteRectOffset(object value)
        {
            _serializationWriter_WriteRectOffset(((RectOffset)value).m_Ptr.ToInt32());
        }

        /// <summary>
        /// A null curve is replaced by a new empty one, so native code always receives a pointer to
        /// a real curve.
        /// </summary>
        public void WriteAnimationCurve(object value)
        {
            if (value == null)
            {
                value = new UnityEngine.AnimationCurve();
            }
            _serializationWriter_WriteAnimationCurve(((AnimationCurve)value).m_Ptr.ToInt32());
        }

        public void WriteGradient(object value)
        {
            _serializationWriter_WriteGradient(((Gradient)value).m_Ptr.ToInt32());
        }

        /// <summary>
        /// The fixed block pins the array while native code reads it. Null writes a count of 0 with
        /// no bytes, the same as an empty array, and no Align call follows the bytes.
        /// </summary>
        unsafe public void WriteArrayOfByte(byte[] value)
        {
            if (value == null)
            {
                WriteInt32(0);
            }
            else
            {
                WriteInt32(value.Length);
                fixed (byte* pinnedValue = value)
                {
                    _serializationWriter_Write((int)pinnedValue, value.Length * 1);
                }
            }
        }

        /// <summary>
        /// Copies the list into an array, so null and empty lists both produce a count of 0.
        /// </summary>
        public void WriteListOfByte(List<byte> value)
        {
            WriteArrayOfByte(value != null ? value.ToArray() : null);
        }
    }
}
