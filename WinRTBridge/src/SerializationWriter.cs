/*
 * Writes a managed value to native serialization by dispatching on its declared Type in
 * WriteValue. Numbers, bools and strings go through one write callback that takes an address, a
 * size and an alignment flag obtained from Serialization.ShouldAlign. Lists and arrays write an
 * Int32 count and then each element through WriteValue again. Before each element, the position is
 * recorded with Serialization.SetGlobalAlignForArray. Engine objects become instance IDs, and
 * value-type structs are pinned and copied whole. Other classes recurse through
 * Serialization.SerializeFieldsOf, which receives this same writer.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using BridgeInterface;
using UnityEngine;
using Object = UnityEngine.Object;

namespace WinRTBridge
{
	/// <summary>
	/// Unlike the weaver writer, alignment is requested on each write through a flag rather than
	/// through a separate call.
	/// </summary>
	public sealed class SerializationWriter : ISerializationWriter
	{
		private SerializationWriter_Write _serializationWriter_Write;
		private SerializationWriter_WritePPtr _serializationWriter_WritePPtr;
		private SerializationWriter_WriteStruct _serializationWriter_WriteGUIStyle;
		private SerializationWriter_WriteStruct _serializationWriter_WriteRectOffset;
		private SerializationWriter_WriteAnimationCurve _serializationWriter_WriteAnimationCurve;

		public SerializationWriter(SerializationWriter_Write serializationWriter_Write, SerializationWriter_WritePPtr serializationWriter_WritePPtr, SerializationWriter_WriteStruct serializationWriter_WriteGUIStyle, SerializationWriter_WriteStruct serializationWriter_WriteRectOffset, SerializationWriter_WriteAnimationCurve serializationWriter_WriteAnimationCurve)
		{
			_serializationWriter_Write = serializationWriter_Write;
			_serializationWriter_WritePPtr = serializationWriter_WritePPtr;
			_serializationWriter_WriteGUIStyle = serializationWriter_WriteGUIStyle;
			_serializationWriter_WriteRectOffset = serializationWriter_WriteRectOffset;
			_serializationWriter_WriteAnimationCurve = serializationWriter_WriteAnimationCurve;
		}

		internal void WriteByte(byte value)
		{
			unsafe
			{
				// The third argument tells native code whether to pad after this value. It is
				// chosen per type by Serialization.ShouldAlign.
				_serializationWriter_Write((int)(&value), 1, Serialization.ShouldAlign(typeof(byte)));
			}
		}

		internal void WriteInt32(int value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(&value), 4, Serialization.ShouldAlign(typeof(int)));
			}
		}

		internal void WriteUInt32(uint value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(&value), 4, Serialization.ShouldAlign(typeof(uint)));
			}
		}

		internal void WriteSingle(float value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(&value), 4, Serialization.ShouldAlign(typeof(float)));
			}
		}

		internal void WriteDouble(double value)
		{
			unsafe
			{
				_serializationWriter_Write((int)(&value), 8, Serialization.ShouldAlign(typeof(double)));
			}
		}

		internal void WriteString(string value)
		{
			if (value == null)
			{
				WriteInt32(0);
				return;
			}
			var bytes = Encoding.UTF8.GetBytes(value);
			WriteInt32(bytes.Length);
			var pinnedHandle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			// The payload's flag uses string's alignment, while the length prefix used int's. An
			// empty string emits only the zero count.
			_serializationWriter_Write((int)pinnedHandle.AddrOfPinnedObject(), bytes.Length, Serialization.ShouldAlign(typeof(string)));
			pinnedHandle.Free();
		}

		internal void WriteBoolean(bool value)
		{
			unsafe
			{
				byte byteValue = (byte)(value ? 1 : 0);
				// A bool is sent as one byte, so it uses byte's alignment setting.
				_serializationWriter_Write((int)(&byteValue), 1, Serialization.ShouldAlign(typeof(byte)));
			}
		}

		internal void WriteGenericList(Type type, object value)
		{
			if (value == null)
			{
				WriteInt32(0);
				return;
			}

			var objList = (System.Collections.IList)value;
			WriteInt32(objList.Count);
			// The element type is the first generic argument, which assumes the type is List<T> as
			// checked by IsGenericList.
			var elementType = type.GenericTypeArguments[0];

			for (int i = 0; i != objList.Count; i++)
			{
				// Shared state in Serialization is updated with index i out of Count before
				// element i is written. The alignment chosen for that element can therefore depend
				// on its position.
				Serialization.SetGlobalAlignForArray(i, objList.Count, elementType);
				WriteValue(elementType, objList[i]);
			}
		}

		internal void WriteArray(Type type, object value)
		{
			if (value == null)
			{
				WriteInt32(0);
				return;
			}

			// Length counts every element. GetValue boxes value-type elements before they are
			// dispatched.
			var array = (Array)value;
			WriteInt32(array.Length);
			var elementType = type.GetElementType();

			for (int i = 0; i != array.Length; i++)
			{
				Serialization.SetGlobalAlignForArray(i, array.Length, elementType);
				var elementValue = array.GetValue(i);
				WriteValue(elementType, elementValue);
			}
		}

		internal void WriteUnityEngineObject(object value)
		{
			_serializationWriter_WritePPtr((value != null) ? ((Object)value).m_InstanceID : 0);
		}

		internal void WriteEnum(object value)
		{
			// The boxed enum must have int as its underlying type, because it is unboxed straight
			// to int.
			WriteInt32((int)value);
		}

		internal void WriteStruct(Type type, object value)
		{
			// Pinning the boxed struct exposes its data to native code. A pinned handle can only
			// be allocated for blittable contents. The size written is the unmanaged size reported
			// by Marshal.SizeOf.
			var gcHandle = GCHandle.Alloc(value, GCHandleType.Pinned);
			_serializationWriter_Write((int)gcHandle.AddrOfPinnedObject(), Marshal.SizeOf(type), Serialization.ShouldAlign(type));
			gcHandle.Free();
		}

		internal void WriteGUIStyle(GUIStyle value)
		{
			_serializationWriter_WriteGUIStyle((int)value.m_Ptr);
		}

		internal void WriteRectOffset(RectOffset value)
		{
			_serializationWriter_WriteRectOffset((int)value.m_Ptr);
		}

		internal void WriteAnimationCurve(AnimationCurve value)
		{
			_serializationWriter_WriteAnimationCurve((int)value.m_Ptr);
		}

		/// <summary>
		/// Order matters here. List&lt;T&gt; is tested before the array check. GUIStyle, RectOffset
		/// and AnimationCurve are tested before the catch-all class branch, because they are
		/// classes too. A type matching no branch throws; for example long is primitive, so
		/// IsStruct is false, and it is not a class. The method returns true only when a null
		/// class-typed value was skipped, and false after anything was written.
		/// </summary>
		internal bool WriteValue(Type type, object value)
		{
			if (type == typeof(byte))
			{
				WriteByte((byte)value);
			}
			else if (type == typeof(int))
			{
				WriteInt32((int)value);
			}
			else if (type == typeof(float))
			{
				WriteSingle((float)value);
			}
			else if (type == typeof(double))
			{
				WriteDouble((double)value);
			}
			else if (type == typeof(string))
			{
				WriteString((string)value);
			}
			else if (type == typeof(bool))
			{
				WriteBoolean((bool)value);
			}
			else if (type.IsGenericList())
			{
				WriteGenericList(type, value);
			}
			else if (type.IsArray)
			{
				WriteArray(type, value);
			}
			else if (type.IsUnityEngineObject())
			{
				WriteUnityEngineObject(value);
			}
			else if (type.IsStruct())
			{
				WriteStruct(type, value);
			}
			else if (type.GetTypeInfo().IsEnum)
			{
				WriteEnum(value);
			}
			else if (type == typeof(GUIStyle))
			{
				WriteGUIStyle((GUIStyle)value);
			}
			else if (type == typeof(RectOffset))
			{
				WriteRectOffset((RectOffset)value);
			}
			else if (type == typeof(AnimationCurve))
			{
				WriteAnimationCurve((AnimationCurve)value);
			}
			else if (type.GetTypeInfo().IsClass)
			{
				// A null nested class writes nothing at all, not even a marker. The true result is
				// the only trace of it.
				if (value == null)
					return true;
				// This recursion writes each field of the object with this writer, so nested
				// values go through WriteValue again.
				Serialization.SerializeFieldsOf(value, type, this);
			}
			else
				throw new ArgumentException("SerializationWriter::WriteValue " + type.FullName + " could not be written");

			return false;
		}
	}
}
