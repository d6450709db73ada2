/*
 * Chooses which fields of a script type are serialized, caches that choice per type, and drives
 * reading, writing and instance creation over it. GetFields builds each list once through
 * GatherFields, and DeserializeFieldsOf and SerializeFieldsOf walk that list in the same order, so
 * the stream layout follows it. The static globalAlign flag is shared state:
 * SetGlobalAlignForArray sets it before each list or array element, and ShouldAlign reads it on
 * every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace WinRTBridge
{
    static class Serialization
    {
        /// <summary>
        /// Stays at whatever SetGlobalAlignForArray last set. A loop that reaches its last element
        /// leaves it true, while an empty list or array leaves it untouched.
        /// </summary>
        internal static bool globalAlign = true;
        internal static Dictionary<Type, List<FieldWrapper>> fieldsMap = new Dictionary<Type, List<FieldWrapper>>();

        /// <summary>
        /// Adds base-type fields before the type's own, so inherited fields come first. Recursion
        /// ends at null, object, MonoBehaviour, ScriptableObject or UnityEngine.Object.
        /// </summary>
        internal static void GatherFields(List<FieldWrapper> list, Type type)
        {
            if (ShouldSerializeType(type))
            {
                GatherFields(list, type.GetTypeInfo().BaseType);
                foreach (var field in type.GetTypeInfo().DeclaredFields)
                {
                    if (!ShouldSerializeField(field))
                        continue;
                    list.Add(new FieldWrapper(field));
                }
            }
        }

        internal static List<FieldWrapper> GetFields(Type type)
        {
            List<FieldWrapper> fields;
            if (fieldsMap.TryGetValue(type, out fields))
            {
                return fields;
            }

            fields = new List<FieldWrapper>();
            GatherFields(fields, type);

            fieldsMap[type] = fields;

            return fields;
        }

        //prevents from gathering fields from built-in Unity types. These don't have their fields serialized.
        internal static bool ShouldSerializeType(Type type)
        {
            return type != null && type != typeof(object) && type != typeof(MonoBehaviour) && type != typeof(ScriptableObject) && type != typeof(UnityEngine.Object);
        }

        /// <summary>
        /// Reading FieldType can throw when the field's type cannot be resolved; the placeholder
        /// keeps the error messages below buildable.
        /// </summary>
        internal static string GetFieldTypeName(this System.Reflection.FieldInfo field)
        {
            try
            {
                return field.FieldType.FullName;
            }
            catch
            {
                return "<FieldTypeWasNotResolved>";
            }
        }

        /// <summary>
        /// An error on one field is reported and the loop goes on with the next field. An error
        /// before the loop, such as in GetFields, is reported once for the whole type.
        /// </summary>
        public static void DeserializeFieldsOf(object target, Type type, SerializationReader reader)
        {
            try
            {
                List<FieldWrapper> fields = GetFields(type);
                foreach (var field in fields)
                {
                    try
                    {
                        object value = reader.ReadValue(field.FieldType);
                        field.SetValue(target, value);
                    }
                    catch (Exception e)
                    {
                        ExceptionBridge.HandleException(e, "Error while reading type " + field.GetFieldTypeName() + " for field " + field.Name + " in class " + target.GetType().FullName + "\n" + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e, "Error while deserializing type " + type.FullName);
            }
        }

        public static void SerializeFieldsOf(object target, Type type, SerializationWriter writer)
        {
            try
            {
                List<FieldWrapper> fields = GetFields(type);
                foreach (var field in fields)
                {
                    try
                    {
                        // When WriteValue returns true, the field gets a new instance from its
                        // type's parameterless constructor and that value is written again. A type
                        // without such a constructor throws, which is reported like any other
                        // field error.
                        if (writer.WriteValue(field.FieldType, field.GetValue(target)))
                        {
                            //need to gather and serialize value again and write it into target field value
                            field.SetValue(target, Activator.CreateInstance(field.FieldType));
                            writer.WriteValue(field.FieldType, field.GetValue(target));
                        }
                    }
                    catch (Exception e)
                    {
                        ExceptionBridge.HandleException(e, "Error while writing type " + field.GetFieldTypeName() + " for field " + field.Name + " in class " + target.GetType().FullName + "\n" + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e);
            }
        }

        /// <summary>
        /// Turns alignment off for every element but the last, unless the element type is string, a
        /// struct or a class. Example: for three elements of another type, indexes 0 and 1 set the
        /// flag false and index 2 sets it true, so only the last read asks for alignment.
        /// </summary>
        internal static void SetGlobalAlignForArray(int index, int length, Type arrayType)
        {
            globalAlign = (index == length - 1 || arrayType == typeof(string) || arrayType.IsStruct() || arrayType.GetTypeInfo().IsClass);
        }

        /// <summary>
        /// Both conditions must hold: the flag is on, and the type is bool, byte, string, a generic
        /// list, an array or a struct. Any other type never asks for alignment.
        /// </summary>
        public static bool ShouldAlign(Type fieldType)
        {
            return globalAlign && (fieldType == typeof(bool) || fieldType.IsGenericList() || fieldType.IsArray || fieldType.IsStruct() || fieldType == typeof(string) || fieldType == typeof(byte));
        }

        /// <summary>
        /// Only the array and list checks use this, so a double element is dropped while a plain
        /// double field is unaffected.
        /// </summary>
        public static bool ShouldArrayFieldTypeBeSerialized(Type fieldType)
        {
            return fieldType != typeof(double);
        }

        /// <summary>
        /// Static, readonly and NotSerialized fields are dropped, and a non-public field needs an
        /// attribute named SerializeField, from any namespace. Arrays must be one-dimensional, with
        /// an element that is not an array, list or double and is itself eligible. Lists apply the
        /// same rule to their argument, and the list type must also pass
        /// ShouldFieldTypeBeSerialized. Example: a private int[][] marked SerializeField is dropped
        /// because its element is an array.
        /// </summary>
        public static bool ShouldSerializeField(System.Reflection.FieldInfo fieldInfo)
        {
            bool hasAttribute = fieldInfo.CustomAttributes.FirstOrDefault(c => c.AttributeType.Name == "SerializeField") != null;

            if (fieldInfo.IsStatic)
                return false;

            if (fieldInfo.IsInitOnly)
                return false;

            if (!hasAttribute && !fieldInfo.IsPublic)
                return false;

            if (fieldInfo.Attributes.HasFlag(System.Reflection.FieldAttributes.NotSerialized))
                return false;

            if (fieldInfo.FieldType.IsArray)
            {
                if (fieldInfo.FieldType.GetArrayRank() > 1 ||
                    fieldInfo.FieldType.GetElementType().IsArray ||
                    fieldInfo.FieldType.GetElementType().IsGenericList() ||
                    !ShouldFieldTypeBeSerialized(fieldInfo.FieldType.GetElementType())
                    || !ShouldArrayFieldTypeBeSerialized(fieldInfo.FieldType.GetElementType()))
                    return false;
            }
            else
            {
                if (fieldInfo.FieldType.IsGenericList() && (fieldInfo.FieldType.GenericTypeArguments[0].IsArray ||
                    fieldInfo.FieldType.GenericTypeArguments[0].IsGenericList() ||
                    !ShouldFieldTypeBeSerialized(fieldInfo.FieldType.GenericTypeArguments[0])
                    || !ShouldArrayFieldTypeBeSerialized(fieldInfo.FieldType.GenericTypeArguments[0])))
                    return false;

                if (!ShouldFieldTypeBeSerialized(fieldInfo.FieldType))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The first matching rule decides. Unity objects, AnimationCurve and string pass. A list
        /// passes when its argument is not an array or list and is itself eligible. Object, the
        /// listed integer types, char, the listed engine structs and dictionaries fail.
        /// </summary>
        public static bool ShouldFieldTypeBeSerialized(Type fieldType)
        {
            if (fieldType.IsUnityEngineObject() || fieldType == typeof(AnimationCurve))
                return true;

            if (fieldType == typeof(string))
                return true;

            if (fieldType.IsGenericList() && (!fieldType.GenericTypeArguments[0].IsArray &&
                !fieldType.GenericTypeArguments[0].IsGenericList() &&
                ShouldFieldTypeBeSerialized(fieldType.GenericTypeArguments[0])))
                return true;

            if (fieldType == typeof(object) ||
                fieldType == typeof(uint) ||
                fieldType == typeof(ushort) ||
                fieldType == typeof(short) ||
                fieldType == typeof(ulong) ||
                fieldType == typeof(long) ||
                fieldType == typeof(char) ||
                fieldType == typeof(Plane) ||
                fieldType == typeof(Touch) ||
                fieldType == typeof(RaycastHit) ||
                fieldType == typeof(Resolution) ||
                fieldType == typeof(Ray) ||
                fieldType.IsGenericDictionary())
                return false;

            // A struct is kept only if it is declared in UnityEngine, so a user-defined struct is
            // dropped.
            if (fieldType.IsStruct() && fieldType.Namespace != "UnityEngine")
                return false;

            var typeInfo = fieldType.GetTypeInfo();

            if (typeInfo.IsInterface)
                return false;

            // A class must be marked Serializable and sit outside any namespace containing
            // "System.", such as System.Collections.Generic. A null namespace counts as empty and
            // passes.
            bool isSystemSerializable = typeInfo.IsSerializable && !(fieldType.Namespace ?? "").Contains("System.");

            if (typeInfo.IsClass && !isSystemSerializable)
                return false;

            if (typeInfo.IsSubclassOf(typeof(System.Delegate)))
                return false;

            return true;
        }

        /// <summary>
        /// Fields are read right after creation from the same reader, so a nested object consumes
        /// its own part of the stream in place.
        /// </summary>
        public static object DeserializeNewObject(Type type, SerializationReader serializationReader)
        {
            object result;

            if (ObjectInstantiator.GetDefaultConstructorOf(type) != null)
                result = Activator.CreateInstance(type);
            else
                result = InstantiateScriptingObjectEx(type);

            DeserializeFieldsOf(result, type, serializationReader);
            return result;
        }

        /// <summary>
        /// Invokes a declared method named $UnityCreateInstance with no target and no arguments; a
        /// value type without it falls back to Activator. A class without it, or with more than one
        /// such method, raises an exception that goes to ExceptionBridge.
        /// </summary>
        internal static object InstantiateScriptingObjectEx(Type type)
        {
            try
            {
                var method = type.GetTypeInfo().DeclaredMethods.SingleOrDefault(m => m.Name == "$UnityCreateInstance");
                if (method == null)
                {
                    if (type.GetTypeInfo().IsValueType)
                    {
                        return Activator.CreateInstance(type);
                    }
                    throw new Exception("$UnityCreateInstance method not found.");
                }
                return method.Invoke(null, null);
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e);
				return -1;
            }
        }
    }
}
