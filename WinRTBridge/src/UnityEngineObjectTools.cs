/*
 * Reads and writes the two fields that link a managed engine object to its native counterpart: the
 * cached native pointer and the instance ID. Each accessor has a direct form taking the object and
 * a GC form taking a handle. The GC form resolves the handle through GCHandledObjects and then
 * calls the direct form. Every cast throws InvalidCastException if the object is not an engine
 * Object.
 */
using System;
using BridgeInterface;
using UnityEngine;
using Object = UnityEngine.Object;

namespace WinRTBridge
{
    public sealed class UnityEngineObjectTools : IUnityEngineObjectTools
    {
        public int ScriptingObjectGetReferenceDataCachedPtr(object objectWrapper)
        {
            var obj = (Object) objectWrapper;
            // The pointer crosses the boundary as an int. The matching setter rebuilds the IntPtr
            // from that same int.
            return (int)obj.m_CachedPtr;
        }

        public void ScriptingObjectSetReferenceDataCachedPtr(object objectWrapper, int cachedPtr)
        {
            var obj = (Object) objectWrapper;
            obj.m_CachedPtr = cachedPtr;
        }

        public int ScriptingObjectGetReferenceDataInstanceID(object objectWrapper)
        {
            var obj = (Object) objectWrapper;
            return obj.m_InstanceID;
        }

        public void ScriptingObjectSetReferenceDataInstanceID(object objectWrapper, int instanceID)
        {
            var obj = (Object) objectWrapper;
            obj.m_InstanceID = instanceID;
        }

        public int ScriptingObjectGetReferenceDataCachedPtrGC(long objectWrapper)
        {
            // The handle is resolved to its object first, so both forms share one cast and one
            // field access.
            var obj = GCHandledObjects.GCHandleToObject(objectWrapper);
            return ScriptingObjectGetReferenceDataCachedPtr(obj);
        }

        public void ScriptingObjectSetReferenceDataCachedPtrGC(long objectWrapper, int cachedPtr)
        {
            var obj = GCHandledObjects.GCHandleToObject(objectWrapper);
            ScriptingObjectSetReferenceDataCachedPtr(obj, cachedPtr);
        }

        public int ScriptingObjectGetReferenceDataInstanceIDGC(long objectWrapper)
        {
            var obj = GCHandledObjects.GCHandleToObject(objectWrapper);
            return ScriptingObjectGetReferenceDataInstanceID(obj);
        }

        public void ScriptingObjectSetReferenceDataInstanceIDGC(long objectWrapper, int instanceID)
        {
            var obj = GCHandledObjects.GCHandleToObject(objectWrapper);
            ScriptingObjectSetReferenceDataInstanceID(obj, instanceID);
        }
    }
}
