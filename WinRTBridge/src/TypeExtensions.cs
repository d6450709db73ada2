/*
 * Reflection predicates used to classify types for serialization. They pick out user value types,
 * List<T> and Dictionary<TKey,TValue> by name and namespace, and anything assignable to the
 * engine's Object.
 */
using System;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace WinRTBridge
{
	internal static class TypeExtensions
	{
		public static bool IsStruct(this Type type)
		{
			var info = type.GetTypeInfo();
			// Decimal is excluded by name because it is a non-primitive value type. For example
			// int gives false because it is primitive, while Vector3 gives true.
			return info.IsValueType && !info.IsEnum && !info.IsPrimitive && type != typeof(decimal);
		}

		public static bool IsGenericList(this Type type)
		{
			// Name carries no type arguments, so this matches both List<int> and the open List<T>.
			return type.Name == "List`1" && type.Namespace == "System.Collections.Generic";
		}

		public static bool IsGenericDictionary(this Type type)
		{
			return type.Name == "Dictionary`2" && type.Namespace == "System.Collections.Generic";
		}

		public static bool IsUnityEngineObject(this Type t)
		{
			return typeof(Object).GetTypeInfo().IsAssignableFrom(t.GetTypeInfo());
		}
	}
}
