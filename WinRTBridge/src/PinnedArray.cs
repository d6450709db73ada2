/*
 * Wraps a managed array so native code can reach its elements either through a pinned raw address
 * or through index-based get and set calls. Enum arrays are copied to int arrays before pinning,
 * and only element types that pass IsBlittable are pinned. The finalizer releases the pin.
 * IsBlittable caches its verdict per element type in a dictionary shared by all instances.
 */
namespace WinRTBridge
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Reflection;

    sealed class PinnedArray
        : BridgeInterface.IScriptingPinnedArray
    {
        private GCHandle handle;

        private Array originalArray;
        private Array array;

        internal static Dictionary<Type, bool> m_CachedBlittableTypes = new Dictionary<Type, bool>();

        public PinnedArray([In] object target)
        {
            // A target that is not an array leaves both array fields null, so Length reports 0,
            // Ptr reports 0, and nothing is pinned.
            array = target as System.Array;
            originalArray = array;
            if (array != null)
            {
                // Convert arrays of enums to arrays of ints, whatever the enum's underlying type.
                if (originalArray.GetType().GetElementType().GetTypeInfo().IsEnum)
                    array = originalArray.Cast<object>().Select(e => Convert.ToInt32(e)).ToArray();

                // If this type is blittable we can pin it
                if (IsBlittable(array))
                    handle = GCHandle.Alloc(array, GCHandleType.Pinned);
            }
        }

        /// <summary>
        /// The pin lasts exactly as long as the wrapper stays unreclaimed, so the address from Ptr
        /// is valid only while the wrapper is kept reachable.
        /// </summary>
        ~PinnedArray()
        {
            if (handle.IsAllocated)
                handle.Free();
        }

        internal static bool IsBlittable(Array array)
        {
            var type = array.GetType().GetElementType();

            bool value;
            if (m_CachedBlittableTypes.TryGetValue(type, out value))
            {
                return value;
            }

            bool blittable = true;

            // A struct of an int and a float passes this check. A struct with a bool field or a
            // string field fails it, and so does one holding a struct that fails it.
            // DeclaredFields also includes static fields, so a static reference field marks the
            // struct as not blittable.
            if (type.GetTypeInfo().IsClass || type.GetTypeInfo().IsInterface)
                blittable = false;

            if (blittable)
            {
                foreach (var field in type.GetTypeInfo().DeclaredFields)
                    if (field.FieldType.GetTypeInfo().IsClass || field.FieldType == typeof(bool) ||
                        (!field.IsStatic && field.FieldType.GetTypeInfo().IsValueType && !field.FieldType.GetTypeInfo().IsPrimitive &&
                         !IsBlittable(Array.CreateInstance(field.FieldType, 0))))
                    {
                        blittable = false;
                        break;
                    }
            }

            m_CachedBlittableTypes[type] = blittable;
            return blittable;
        }

        public long Ptr
        {
            get
            {
                // This returns 0 for a missing array, an empty one, or one that was not pinned, so
                // native callers must check for 0 before dereferencing.
                return (array != null && array.Length > 0 && handle.IsAllocated) ? handle.AddrOfPinnedObject().ToInt64() : 0;
            }
        }

        /// <summary>
        /// Turns an index into the elements' row-major order into one index per dimension, so
        /// arrays of a higher rank are reached as one-dimensional ones are. The first dimension
        /// takes what is left, so an index past the end stays out of range.
        /// </summary>
        int[] IndicesOf(Int32 index)
        {
            var indices = new int[originalArray.Rank];
            for (int dimension = originalArray.Rank - 1; dimension > 0; dimension--)
            {
                indices[dimension] = index % originalArray.GetLength(dimension);
                index /= originalArray.GetLength(dimension);
            }
            indices[0] = index;
            return indices;
        }

        public void SetValue(Int32 index, object value)
        {
            if (originalArray.Rank == 1)
                originalArray.SetValue(value, index);
            else
                originalArray.SetValue(value, IndicesOf(index));
            // An enum array's pinned int copy takes the value too, so native code reads it at Ptr.
            if (array != originalArray)
                array.SetValue(Convert.ToInt32(value), index);
        }

        public object GetValue(Int32 index)
        {
            return originalArray.Rank == 1 ? originalArray.GetValue(index) : originalArray.GetValue(IndicesOf(index));
        }

        public Int32 Length
        {
            get
            {
                return originalArray != null ? originalArray.Length : 0;
            }
        }

        public object ArrayObject
        {
            get { return originalArray; }
        }
    }
}
