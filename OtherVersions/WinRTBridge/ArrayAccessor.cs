/*
 * Lets native code read and write managed arrays through handles from GCHandledObjectStore. Each
 * accessor resolves the array handle to a PinnedArray wrapper and reads or writes one element.
 * Along the way it converts between native and managed forms: store handles for objects,
 * TypeIdRegistry ids for Type values, and 64-bit integers for IntPtr. Two static helpers copy
 * between native buffers of handles or ids and a managed list or Type array.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using BridgeInterface;
using UnityEngine;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    [Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
    [Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
    [Windows.Foundation.Metadata.Version(16777216U)]
    [Windows.Foundation.Metadata.Activatable(16777216U)]
    internal sealed class ArrayAccessor : IArrayTools
    {
        /// <summary>
        /// value is itself a store handle, and -1 resolves to null, so a -1 value stores a null
        /// element.
        /// </summary>
        public void SetArrayValue(long arrayObject, int index, long value)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            object obj = GCHandledObjectStore.GCHandleToObject(value);
            wrapper.SetValue(index, obj);
        }

        /// <summary>
        /// Each call takes a fresh plain slot in the store for the element, so two reads of one
        /// element give different handles while both are alive. A null element yields -1.
        /// </summary>
        public long GetArrayValue(long arrayObject, int index)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            object value = wrapper.GetValue(index);
            return GCHandledObjectStore.ObjectToGCHandle(value);
        }

        public void SetArrayStringValue(long arrayObject, int index, string value)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            wrapper.SetValue(index, value);
        }

        public string GetArrayStringValue(long arrayObject, int index)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            // The cast throws InvalidCastException if the element is not a string; a null element
            // returns null.
            return (string)wrapper.GetValue(index);
        }

        /// <summary>
        /// typeId is mapped to a Type through TypeIdRegistry before it is stored; GetArrayTypeValue
        /// maps back the other way.
        /// </summary>
        public void SetArrayTypeValue(long arrayObject, int index, int typeId)
        {
            Type typeFromTypeId = TypeIdRegistry.GetTypeFromTypeId(typeId);
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            wrapper.SetValue(index, typeFromTypeId);
        }

        public int GetArrayTypeValue(long arrayObject, int index)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            Type type = (Type)wrapper.GetValue(index);
            return TypeIdRegistry.GetTypeIdFromType(type);
        }

        public void SetArrayIntPtrValue(long arrayObject, int index, long value)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            wrapper.SetValue(index, new IntPtr(value));
        }

        public long GetArrayIntPtrValue(long arrayObject, int index)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            // The element is unboxed as IntPtr, so any other element type makes the cast throw.
            return ((IntPtr)wrapper.GetValue(index)).ToInt64();
        }

        public int GetArrayLength(long arrayObject)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            return wrapper.Length;
        }

        public object GetArrayObject(long arrayObject)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            return wrapper.ArrayObject;
        }

        public long GetArrayPointerToElement(long arrayObject)
        {
            PinnedArray wrapper = (PinnedArray)GCHandledObjectStore.GCHandleToObject(arrayObject);
            return wrapper.Ptr;
        }

        /// <summary>
        /// Makes the list hold exactly objectCount elements, element i resolved from handle
        /// scriptingObjects[i]. Existing positions are reused before any are added or removed.
        /// scriptingObjects must point to at least objectCount handles.
        /// </summary>
        unsafe internal static void FillIListWithObjects(long listObject, long* scriptingObjects, int objectCount)
        {
            IList array = (IList)GCHandledObjectStore.GCHandleToObject(listObject);
            int count = array.Count;
            // Example: with Count 5 and objectCount 3, indices 0 to 2 are overwritten, then
            // indices 4 and 3 are removed.
            if (count > objectCount)
            {
                for (var i = 0; i < objectCount; ++i)
                    array[i] = GCHandledObjectStore.GCHandleToObject(scriptingObjects[i]);

                // Removing from the end backward means no RemoveAt shifts an element that is still
                // to be removed.
                for (var i = count - 1; i >= objectCount; --i)
                    array.RemoveAt(i);
            }
            else
            {
                for (var i = 0; i < count; ++i)
                    array[i] = GCHandledObjectStore.GCHandleToObject(scriptingObjects[i]);

                // Example: with Count 2 and objectCount 4, indices 0 and 1 are overwritten above
                // and handles 2 and 3 are appended here. Equal counts only overwrite.
                for (var i = count; i < objectCount; ++i)
                    array.Add(GCHandledObjectStore.GCHandleToObject(scriptingObjects[i]));
            }
        }

        /// <summary>
        /// result must have room for one int per element. The handle must wrap a Type[] or the cast
        /// throws.
        /// </summary>
        unsafe internal static void TypeArrayToNativeTypeArray(long array, int* result)
        {
            Type[] arrayObject = (Type[])((PinnedArray)GCHandledObjectStore.GCHandleToObject(array)).ArrayObject;
            for (int i = 0, length = arrayObject.Length; i < length; ++i)
                result[i] = TypeIdRegistry.GetTypeIdFromType(arrayObject[i]);
        }

    }
}
