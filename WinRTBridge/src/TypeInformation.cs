/*
 * Gives Types numeric ids through two static tables that bootstrap code fills on first use. It
 * also converts between ids, Types and the GC handles that stand for managed objects on the native
 * side. A Type not yet known is given the next id and appended, so the list stays dense and each
 * id is its own list index.
 */
using System;
using System.Collections.Generic;
using BridgeInterface;

namespace WinRTBridge
{
    public sealed class TypeInformation : ITypeInformation
    {
        /// <summary>
        /// These two maps are inverses: typeIdToTypeMap[typeToTypeIdMap[t]] == t.
        /// </summary>
        private static Dictionary<Type, int> typeToTypeIdMap;
        private static List<Type> typeIdToTypeMap;

        static TypeInformation()
        {
            // The static constructor runs before any member is used, so the maps are populated
            // before the first lookup.
            UnityEngineInternal.BootstrapHelpers.FillTypeMaps(ref typeToTypeIdMap, ref typeIdToTypeMap);
        }

        public long CastScriptingObjectToScriptingArray(long objectWrapper)
        {
            return GCHandledObjects.ObjectToGCHandle(new PinnedArray(GCHandledObjects.GCHandleToObject(objectWrapper)));
        }

        public AppCallbackItemStub CastScriptingObjectToAppCallbackItemStub(long objectWrapper)
        {
            return null;
        }

        public int MakeArrayType(int typeId, int rank)
        {
            Type type = GetTypeFromTypeId(typeId);
            Type arrayType;
            // Rank 1 must use MakeArrayType() to get the vector type T[]. MakeArrayType(1) would
            // yield a different multi-dimensional rank-1 type.
            if (rank == 1)
                arrayType = type.MakeArrayType();
            else
                arrayType = type.MakeArrayType(rank);
            
            return GetTypeIdFromType(arrayType);
        }

        public long CastObjectToArray(long objectHandle)
        {
            object boxedObject = GCHandledObjects.GCHandleToObject(objectHandle);
            // A null object is not wrapped, so null is passed on to get a handle.
            var obj = (boxedObject != null) ? new PinnedArray(boxedObject) : null;
            return GCHandledObjects.ObjectToGCHandle(obj);
        }

        public static int GetObjectTypeIdFromObjectHandle(long objectHandle)
        {
            object obj = GCHandledObjects.GCHandleToObject(objectHandle);
            Type type = obj.GetType();
            return GetTypeIdFromType(type);
        }

        public static int GetTypeIdFromSystemTypeObjectHandle(long objectHandle)
        {
            var typeObject = (Type)GCHandledObjects.GCHandleToObject(objectHandle);
            return GetTypeIdFromType(typeObject);
        }

        public static int GetTypeIdFromObject(object obj)
        {
            // This uses the indexer directly, so an unregistered type throws KeyNotFoundException
            // instead of being registered as in GetTypeIdFromType.
            return typeToTypeIdMap[obj.GetType()];
        }

        public static int GetTypeIdFromType(Type type)
        {
            // A null type maps to id 0.
            if (type == null)
                return 0;

            int typeId;
            if (!typeToTypeIdMap.TryGetValue(type, out typeId))
            {
                // With 10 types registered, a new type gets id 10 and is appended at index 10.
                typeId = typeIdToTypeMap.Count;
                typeToTypeIdMap[type] = typeId;
                typeIdToTypeMap.Add(type);
            }

            return typeId;
        }

        public static Type GetTypeFromTypeId(int typeId)
        {
            // An id outside the list's range throws ArgumentOutOfRangeException.
            return typeIdToTypeMap[typeId];
        }

        public static long GetTypeObjectHandleFromTypeId(int typeId)
        {
            return GCHandledObjects.ObjectToGCHandle(GetTypeFromTypeId(typeId));
        }
    }
}
