/*
 * Creates managed arrays and objects from engine type ids and hands them to native code as long
 * handles obtained from GCHandledObjects. Arrays are wrapped in PinnedArray first, so the handle
 * refers to the wrapper and not to the bare array. Type ids are resolved through TypeInformation on
 * every call.
 */
namespace WinRTBridge
{
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;
    using System.Reflection;

    sealed class ObjectInstantiator : BridgeInterface.IObjectInstantiation
    {
        public long CreateArray(Int32 typeId, Int32 size)
        {
            var type = TypeInformation.GetTypeFromTypeId(typeId);

            // Array.CreateInstance throws on a negative size. A size of 0 gives an empty array
            // whose PinnedArray.Ptr reports 0.
            var scriptingPinnedArray = new PinnedArray(System.Array.CreateInstance(type, size));
            return GCHandledObjects.ObjectToGCHandle(scriptingPinnedArray);
        }

        public long CreateArray2D(Int32 typeId, Int32 size1, Int32 size2)
        {
            var type = TypeInformation.GetTypeFromTypeId(typeId);
            // For example, sizes 2 and 3 produce a rectangular array with 6 elements. The wrapper
            // keeps that shape in originalArray, and Length reports all 6.
            var scriptingPinnedArray = new PinnedArray(System.Array.CreateInstance(type, new int[] { size1, size2 }));
            return GCHandledObjects.ObjectToGCHandle(scriptingPinnedArray);
        }

        public long CreateArray3D(Int32 typeId, Int32 size1, Int32 size2, Int32 size3)
        {
            var type = TypeInformation.GetTypeFromTypeId(typeId);
            var scriptingPinnedArray = new PinnedArray(System.Array.CreateInstance(type, new int[] { size1, size2, size3 }));
            return GCHandledObjects.ObjectToGCHandle(scriptingPinnedArray);
        }

        /// <summary>
        /// This is static so FunctionTableBridge can wrap it in a delegate for the native table.
        /// For a class, Activator.CreateInstance needs a public parameterless constructor; a value
        /// type always gets its zeroed default.
        /// </summary>
        static public long CreateObjectFromTypeId([In] Int32 typeId)
        {
            var type = TypeInformation.GetTypeFromTypeId(typeId);
            var instance = Activator.CreateInstance(type); // it can be a class or struct, Activator.CreateInstance() works in both
            return GCHandledObjects.ObjectToGCHandle(instance);
        }


        // Get the default constructor, but only if it is public and takes no parameters. Works cross platform
        // without needing any specialization. (Note: Strictly speaking OnSerializing should be called after the default
        // constructor, but there can be exceptions if you call it on an uninitialized object in some instances, plus we
        // don't know for sure the user would have done the right thing by calling OnSerializing after the default
        // constructor.
        internal static ConstructorInfo GetDefaultConstructorOf(Type type)
        {

            // SingleOrDefault returns null when no constructor qualifies. A type can declare only
            // one parameterless instance constructor, so more than one match cannot occur.
            return type.GetTypeInfo().DeclaredConstructors.SingleOrDefault(c =>
                !c.IsStatic
                && c.IsPublic
                && c.GetParameters().Length == 0);
        }
    }
}
