/*
 * Streams a scripted object's state to native code through the delegates handed to the
 * constructor. Each fixed-size value is written by passing the address of a local copy and its
 * byte count to the write callback, so the native side must copy the bytes before the call
 * returns. Strings and byte arrays are written as an Int32 length followed by the payload, and
 * null writes only a zero length. Engine objects go out as instance IDs. GUI styles, rect offsets,
 * curves and gradients go out as their native pointers, narrowed to int. Alignment is requested
 * explicitly, through Align or after a string payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using BridgeInterface;
using UnityEngine;

namespace WinRTBridge
{
	/// <summary>
	/// Every write is forwarded to one of seven native callbacks captured at construction; the
	/// class holds no other state.
	/// </summary>
	internal class SerializationWeaverWriter : ISerializedStateWriter
	{
		private SerializationWeaverWriter_Align _serializationWriter_Align;
		private SerializationWeaverWriter_Write _serializationWriter_Write;
		private SerializationWeaverWriter_WritePPtr _serializationWriter_WritePPtr;
		private SerializationWeaverWriter_WriteStruct _serializationWriter_WriteGUIStyle;
		private SerializationWeaverWriter_WriteStruct _serializationWriter_WriteRectOffset;
		private SerializationWeaverWriter_WriteStruct _serializationWriter_WriteAnimationCurve;
		private SerializationWeaverWriter_WriteStruct _serializationWriter_WriteGradient;

		public SerializationWeaverWriter(SerializationWeaverWriter_Align serializationWriter_Align, SerializationWeaverWriter_Write serializationWriter_Write, SerializationWeaverWriter_WritePPtr serializationWriter_WritePPtr,
			SerializationWeaverWriter_WriteStruct serializationWriter_WriteGUIStyle, SerializationWeaverWriter_WriteStruct serializationWriter_WriteRectOffset, SerializationWeaverWriter_WriteStruct serializationWriter_WriteAnimationCurve,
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
		{
			_serializationWriter_Align();
		}

		public void WriteSByte(sbyte value)
		{
			unsafe
			{
				// The address of the parameter's stack copy is only valid during this call; the
				// byte count here (1) is the whole size of the value.
				_serializationWriter_Write((int)(IntPtr)(&value), 1);
			}
		}

		public void WriteByte(byte value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 1);
			}
		}

		public void WriteChar(char value)
		{
			unsafe
			{
				// A char goes out as its 2-byte UTF-16 code unit, not as UTF-8.
				_serializationWriter_Write((int)(IntPtr)(&value), 2);
			}
		}

		public void WriteInt16(short value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 2);
			}
		}

		public void WriteUInt16(ushort value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 2);
			}
		}

		public void WriteInt32(int value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 4);
			}
		}

		public void WriteUInt32(uint value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 4);
			}
		}

		public void WriteInt64(long value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 8);
			}
		}

		public void WriteUInt64(ulong value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 8);
			}
		}

		public void WriteSingle(float value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 4);
			}
		}

		public void WriteDouble(double value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), 8);
			}
		}

		public void WriteBoolean(bool value)
		{
			unsafe
			{
				// The bool is normalised to one byte holding exactly 0 or 1 before its address is
				// taken.
				byte byteValue = (byte)(value ? 1 : 0);
				_serializationWriter_Write((int)(IntPtr)(&byteValue), 1);
			}
		}

		public void WriteString(string value)
		{
			// Null and "" both produce just a zero length with no payload, so a reader cannot tell
			// them apart.
			if (value == null)
			{
				WriteInt32(0);
				return;
			}

			var bytes = Encoding.UTF8.GetBytes(value);
			WriteInt32(bytes.Length);
			// Pinning stops the garbage collector from moving the array while native code reads
			// from its address; the handle is freed straight after the copy.
			var pinnedHandle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			_serializationWriter_Write((int)pinnedHandle.AddrOfPinnedObject(), bytes.Length);
			pinnedHandle.Free();
			// Padding follows the variable-length payload so the next value starts aligned. For
			// "abc", a 4-byte length of 3 is written, then 3 bytes, then the align call.
			_serializationWriter_Align();
		}

		public void WriteUnityEngineObject(object value)
		{
			// A null reference is written as instance ID 0.
			_serializationWriter_WritePPtr((value != null) ? ((UnityEngine.Object)value).m_InstanceID : 0);
		}

		public void WriteGUIStyle(object value)
		{
			// The value must be non-null, because its native pointer is read directly.
			_serializationWriter_WriteGUIStyle((int)((GUIStyle)value).m_Ptr);
		}

		public void WriteRectOffset(object value)
		{
			_serializationWriter_WriteRectOffset((int)((RectOffset)value).m_Ptr);
		}

		public void WriteAnimationCurve(object value)
		{
			if (value == null)
			{
				// A null curve is replaced by a new empty AnimationCurve, so native code always
				// receives a real pointer.
				value = new AnimationCurve();
			}

			_serializationWriter_WriteAnimationCurve((int)((AnimationCurve)value).m_Ptr);
		}

		public void WriteGradient(object value)
		{
			_serializationWriter_WriteGradient((int)((Gradient)value).m_Ptr);
		}

		public void WriteMatrix4x4(ref Matrix4x4 value)
		{
			unsafe
			{
				// The transposed copy is what gets written. Native code therefore receives the 16
				// floats in the opposite major order to the managed struct's field layout. The
				// copy also gives a local whose address can be taken.
				var transposedMatrix = value.transpose;
				_serializationWriter_Write((int)(IntPtr)(&transposedMatrix), sizeof(Matrix4x4));
			}
		}

		public void WriteColor32(Color32 value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(IntPtr)(&value), sizeof(Color32));
			}
		}

		public void WriteArrayOfByte(byte[] value)
		{
			if (value == null)
			{
				WriteInt32(0);
				return;
			}

			WriteInt32(value.Length);

			unsafe
			{
				// The fixed statement pins the array for the call. For an empty array the pointer
				// is null, and the length passed is 0.
				fixed (byte* arrayPtr = value)
				{
					_serializationWriter_Write((int)arrayPtr, value.Length);
				}
			}
		}

		public void WriteListOfByte(List<byte> value)
		{
			// The list is copied to an array first. A null list writes a zero count, just as a
			// null array does.
			WriteArrayOfByte((value != null) ? value.ToArray() : null);
		}
	}
}
