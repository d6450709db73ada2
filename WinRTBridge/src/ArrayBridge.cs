/*
 * Exposes arrays and lists held by the bridge to native code through numeric handles. Each array
 * method decodes its handle with GCHandledObjects into a PinnedArray wrapper, then reads or writes
 * one element, the length, the underlying array or its element pointer. Element values cross as
 * handles, as plain objects in the string variants, or as TypeInformation ids in the type variants.
 * FillIListWithObjects makes a managed list match a native array of handles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Windows.Foundation.Metadata;

namespace WinRTBridge {
    sealed class ArrayBridge : BridgeInterface.IArrayTools {
        public void SetArrayValue(long arrayObject, int index, long value) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            var v = GCHandledObjects.GCHandleToObject(value);
            resolved.SetValue(index, v);
        }

        /// <summary>
        /// Each call asks ObjectToGCHandle for a fresh slot, so reading the same element twice
        /// yields two distinct handles, each occupying its own slot.
        /// </summary>
        public long GetArrayValue(long arrayObject, int index) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            var v = resolved.GetValue(index);
            return GCHandledObjects.ObjectToGCHandle(v);
        }

        public void SetArrayStringValue(long arrayObject, int index, object value) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            resolved.SetValue(index, value);
        }

        public object GetArrayStringValue(long arrayObject, int index) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            return resolved.GetValue(index);
        }

        public void SetArrayTypeValue(long arrayObject, int index, int typeId) {
            Type t = TypeInformation.GetTypeFromTypeId(typeId);
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            resolved.SetValue(index, t);
        }

        /// <summary>
        /// The element must hold a Type, since it is cast to Type before being turned back into a
        /// registry id.
        /// </summary>
        public int GetArrayTypeValue(long arrayObject, int index) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            var t = (Type)resolved.GetValue(index);
            return TypeInformation.GetTypeIdFromType(t);
        }

        public int GetArrayLength(long arrayObject) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            return resolved.Length;
        }

        public Object GetArrayObject(long arrayObject) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            return resolved.ArrayObject;
        }

        public long GetArrayPointerToElement(long arrayObject) {
            var resolved = GCHandledObjects.GCHandleToObject(arrayObject) as PinnedArray;
            return resolved.Ptr;
        }

        /// <summary>
        /// Overwrites the shared prefix, then trims or extends the list so its count equals
        /// objectCount. For a list of 5 and objectCount 3, indexes 0 to 2 are replaced and indexes
        /// 4 then 3 are removed. For a list of 2 and objectCount 4, indexes 0 and 1 are replaced
        /// and two items are appended.
        /// </summary>
        unsafe internal static void FillIListWithObjects(long listObject, long* scriptingObjects, int objectCount) {
            var resolved = (IList)GCHandledObjects.GCHandleToObject(listObject);
            var countInList = resolved.Count;
            if (countInList > objectCount) {
                for (int i = 0; i < objectCount; ++i) {
                    resolved[i] = GCHandledObjects.GCHandleToObject(scriptingObjects[i]);
                }
                // Removing from the end keeps the lower indexes valid while the loop runs.
                for (int i = countInList - 1; i >= objectCount; --i) {
                    resolved.RemoveAt(i);
                }
            } else {
                for (int i = 0; i < countInList; ++i) {
                    resolved[i] = GCHandledObjects.GCHandleToObject(scriptingObjects[i]);
                }
                for (int i = countInList; i < objectCount; ++i) {
                    resolved.Add(GCHandledObjects.GCHandleToObject(scriptingObjects[i]));
                }
            }
        }
    }
}
