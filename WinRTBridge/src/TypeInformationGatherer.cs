/*
 * Helpers for handing type names to native code. They build readable names, joining nested types
 * with '+' and listing namespace-qualified generic arguments in brackets. Strings are copied into
 * CoTaskMem as NUL-terminated UTF-8, which the receiver owns and must release with the matching
 * free.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace WinRTBridge
{
	internal class TypeInformationGatherer
	{
		/// <summary>
		/// Fills the native record at typeInformation, four pointer-sized slots: the type's name,
		/// its namespace and its assembly's name as strings the receiver frees, then the type id
		/// of its base type (0 for none).
		/// </summary>
		internal static unsafe void GatherTypeInfo(int typeId, IntPtr typeInformation)
		{
			var type = TypeInformation.GetTypeFromTypeId(typeId);
			var target = (IntPtr*)typeInformation;
			AllocAndCopyString(GetTypeName(type), target);
			AllocAndCopyString(type.Namespace, target + 1);
			AllocAndCopyString(type.GetTypeInfo().Assembly.GetName().Name, target + 2);
			StorePtr((void**)(target + 3), (void*)TypeInformation.GetTypeIdFromType(type.GetTypeInfo().BaseType));
		}

		private static string GetTypeName(Type type)
		{
			var typeToUse = type;
			var typeName = type.Name;

			if (typeToUse.IsNested)
			{
				// Declaring types are prefixed recursively. For example, Inner inside Outer
				// becomes "Outer+Inner".
				typeName = GetTypeName(typeToUse.DeclaringType) + '+' + typeName;
			}

			if (typeToUse.IsGenericType && !typeToUse.IsGenericTypeDefinition)
			{
				typeName += '[';
				foreach (var arg in typeToUse.GenericTypeArguments)
				{
					// A comma goes in only when the last character is not '['. So
					// Dictionary<string,int> gives "Dictionary`2[System.String,System.Int32]".
					if (typeName[typeName.Length - 1] != '[')
						typeName += ',';

					var argName = arg.Namespace;
					if (!string.IsNullOrEmpty(arg.Namespace))
						argName += '.';
					argName += GetTypeName(arg);
					typeName += argName;
				}
				typeName += ']';
			}

			return typeName;
		}

		private static unsafe void AllocAndCopyString(string source, IntPtr* target)
		{
			// For null or empty input the target gets a null pointer rather than an allocated
			// empty buffer.
			if (string.IsNullOrEmpty(source))
			{
				*target = IntPtr.Zero;
				return;
			}

			var bytes = Encoding.UTF8.GetBytes(source);
			*target = Marshal.AllocCoTaskMem(bytes.Length + 1);
			Marshal.Copy(bytes, 0, *target, bytes.Length);

			// copy terminator
			Marshal.WriteByte(*target + bytes.Length, (byte)0);
		}

		private static unsafe void StorePtr(void** target, void* value)
		{
			*target = value;
		}
	}
}
