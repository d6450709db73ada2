/*
 * Walks the field lists that Serialization.GetFields caches, recursing through nested serializable
 * class values, arrays and lists. RemapFieldsOf handles one object and RemapArray one array or
 * list. Each swap turns the GC handle that the remapper returns for the old object's instance ID
 * back into a managed object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using BridgeInterface;

namespace WinRTBridge
{
    // SerializationRemapper replaces references to UnityEngine objects in fields, arrays and lists
    // with the instances returned by the remapper.
    class SerializationRemapper
    {
        internal static bool ShouldTypeBeRemmaped(Type type)
        {
            return type.IsUnityEngineObject();
        }

        internal static bool ShouldFieldBeRemapped(System.Reflection.FieldInfo fieldInfo)
        {
            return ShouldTypeBeRemmaped(fieldInfo.FieldType);
        }

        /// <summary>
        /// Unity object elements are replaced one by one, and class elements that Serialization
        /// would serialize are walked field by field; null entries of either are left alone. Any
        /// other element type, such as a struct or string, is left unchanged.
        /// </summary>
        internal static void RemapArray(IList list, Type listType, SerializationRemapper_GetScriptingWrapper remapper)
        {
            if (ShouldTypeBeRemmaped(listType))
            {
                for (int i = 0; i != list.Count; ++i)
                {
                    var value = list[i] as UnityEngine.Object;
                    if (value != null)
                        list[i] = GCHandledObjects.GCHandleToObject(remapper(value.m_InstanceID));
                }
            }
            else if (Serialization.ShouldSerializeType(listType) && listType.GetTypeInfo().IsClass)
            {
                for (int i = 0; i != list.Count; ++i)
                {
                    var value = list[i];
                    if (value != null)
                        RemapFieldsOf(value, listType, remapper);
                }
            }
        }

        /// <summary>
        /// Returns at once for non-class types, so struct values are not walked. A field flagged
        /// needToRemap is swapped directly when it is non-null. Otherwise, arrays and lists go
        /// through RemapArray, and any other non-null value is walked recursively. A per-field
        /// error is reported with the field and class named, and the loop continues.
        /// </summary>
        internal static void RemapFieldsOf(object target, Type type, SerializationRemapper_GetScriptingWrapper remapper)
        {
            try
            {
                if (!type.GetTypeInfo().IsClass)
                    return;

                List<FieldWrapper> fields = Serialization.GetFields(type);
                foreach (var field in fields)
                {
                    try
                    {
                        if (field.needToRemap)
                        {
                            UnityEngine.Object value = field.GetValue(target) as UnityEngine.Object;
                            if (value != null)
                                field.SetValue(target, GCHandledObjects.GCHandleToObject(remapper(value.m_InstanceID)));
                        }
                        else
                        {
                            if (field.FieldType.IsArray)
                            {
                                var array = (Array)field.GetValue(target);
                                if (array != null)
                                    RemapArray(array, field.FieldType.GetElementType(), remapper);
                            }
                            else if (field.FieldType.IsGenericList())
                            {
                                var list = (IList)field.GetValue(target);
                                if (list != null)
                                    RemapArray(list, field.FieldType.GenericTypeArguments[0], remapper);
                            }
                            else
                            {
                                object value = field.GetValue(target);
                                if (value != null)
                                    RemapFieldsOf(value, field.FieldType, remapper);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ExceptionBridge.HandleException(e, "Error while remapping " + field.FieldType.FullName + " for field " + field.Name + " in class " + target.GetType().FullName);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e);
            }
        }
    }
}
