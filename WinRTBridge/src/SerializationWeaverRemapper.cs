/*
 * Implements IPPtrRemapper on one native callback that maps an instance ID to a GC handle for the
 * replacement object. Values that are not UnityEngine objects, null included, map to null. The
 * callback flag starts false and, being internal, can be set only within this assembly.
 */
using System;
using UnityEngine;
using BridgeInterface;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    class SerializationWeaverRemapper : IPPtrRemapper 
    {
        SerializationWeaverRemapper_GetScriptingWrapper remapper;
        internal bool canExecuteSerializationCallbacks = false;

        public SerializationWeaverRemapper(SerializationWeaverRemapper_GetScriptingWrapper serializationRemapper_Remapper) 
        { 
            remapper = serializationRemapper_Remapper;
        }

        public object GetNewInstanceToReplaceOldInstance(object value)
        {
            UnityEngine.Object uObject = value as UnityEngine.Object;
            if (uObject != null)
                return GCHandledObjects.GCHandleToObject(remapper(uObject.m_InstanceID));
            else
                return null;
        }

        public bool CanExecuteSerializationCallbacks()
        {
            return canExecuteSerializationCallbacks;
        }
    }
}
