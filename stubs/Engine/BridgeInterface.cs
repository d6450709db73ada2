/*
 * Stand-in for the engine's BridgeInterface assembly: the interfaces the native player engine
 * calls the managed bridge through, and the callback types it hands the bridge.
 */
using System;
using System.Collections.Generic;

namespace BridgeInterface
{
    /// <summary>
    /// Where the engine takes the bridge's implementations from: the bridge registers one object
    /// per interface, and the engine asks for it by that interface.
    /// </summary>
    public static class BridgeHost
    {
        static readonly Dictionary<Type, object> s_Implementations = new Dictionary<Type, object>();

        public static void Register<T>(T implementation) where T : class
        {
            s_Implementations[typeof(T)] = implementation;
        }

        public static T Get<T>() where T : class
        {
            object implementation;
            return s_Implementations.TryGetValue(typeof(T), out implementation) ? (T)implementation : null;
        }
    }

    public interface IArrayTools
    {
        void SetArrayValue(long arrayObject, int index, long value);
        long GetArrayValue(long arrayObject, int index);
        int GetArrayLength(long arrayObject);
    }
    public interface IDebugOutput
    {
        void Log(string message);
    }
    public interface IExceptionHandling
    {
        void SetupExceptionHandler(ExceptionHandler handler);
        void RaiseException(int exceptionType, string exceptionMessage);
        ExceptionDescription GetExceptionDescription(long handleId);
    }
    public interface IGCHandledObjects { }
    public interface IGCHandles
    {
        int Create(object objWrapper);
        void Release(int handle);
        object GetObject(int handle);
    }
    public interface IMethodTools
    {
        void InitializeFunctionTable(int table);
    }
    public interface IMonoBehaviourSerialization
    {
        void SetNativeReader(ISerializationReader reader);
        void SetNativeWriter(ISerializationWriter writer);
        void SetNativeRemapper(SerializationRemapper_GetScriptingWrapper remapper);
        void Deserialize(long target);
        void Serialize(long target);
        void Remap(long target);
        string OutputFieldsOfLastSerializable();
    }
    public interface IObjectInstantiation
    {
        long CreateArray(int typeId, int size);
        long CreateArray2D(int typeId, int size1, int size2);
        long CreateArray3D(int typeId, int size1, int size2, int size3);
    }
    public interface IScriptingPinnedArray { }
    public interface ISerializationReader { }
    public interface ISerializationWriter { }
    public interface IMarshalling
    {
        void MarshalNativePtrIntoFirstFieldGC(long instance, int ptr);
        int MarshalFirstFieldIntoNativePtrGC(long instance);
        void SetupMarshalCallbacks(MarshallNativeMonoAnimationEvent1 marshalSetMonoAnimationEvent1, MarshallNativeMonoAnimationEvent2 marshalSetMonoAnimationEvent2, MarshalSetScriptingLOD marshalSetScriptingLOD, MarshalSetNavMeshPath marshalSetNavMeshPath, MarshalSetMonoGUIContent marshalSetMonoGUIContent, MarshalSetLightmapDataMono marshalSetLightmapDataMono, MarshalSetMonoTreePrototype marshalSetMonoTreePrototype, MarshalSetMonoDetailPrototype1 marshalSetMonoDetailPrototype1, MarshalSetMonoDetailPrototype2 marshalSetMonoDetailPrototype2, MarshalSetMonoSplatPrototype marshalSetMonoSplatPrototype, MarshalSetScriptingCharacterInfo marshalSetCharacterInfo, MarshalSetMonoAnimatorControllerParameter marshalSetMonoAnimatorControllerParameter, MarshalCloudServiceConfig marshalCloudServiceConfig, MarshalHumanDescription marshalHumanDescription, MarshalNavMeshTriangulation marshalNavMeshTriangulation);
        void MarshallManagedScriptingLOD(long so, long target);
        void MarshallManagedMonoGUIContent(long so, long target);
        void MarshallManagedMonoDetailPrototype(long so, long target);
        long MarshallNativeLODTo(float screenRelativeTransitionHeight, float fadeTransitionWidth, long renderers);
        void MarshallNativeMonoDetailPrototype2To(float minWidth, float maxWidth, float minHeight, float maxHeight, float noiseSpread, float bendFactor, int renderMode, int usePrototypeMesh, long dest);
        long MarshallNativeScriptingCharacterInfoTo(int index, RectWrapper uv, RectWrapper vert, float width, int size, int style, bool flipped);
    }
    public interface ITypeInformation
    {
        int MakeArrayType(int typeId, int rank);
    }
    public interface IUtils
    {
        int LoadAssemblies(string assemblies);
        string LoadAssembliesError { get; }
        bool CompareObjects(long a, long b);
    }
    public interface IUnityEngineObjectTools
    {
        int ScriptingObjectGetReferenceDataCachedPtrGC(long objectWrapper);
        void ScriptingObjectSetReferenceDataCachedPtrGC(long objectWrapper, int cachedPtr);
        int ScriptingObjectGetReferenceDataInstanceIDGC(long objectWrapper);
        void ScriptingObjectSetReferenceDataInstanceIDGC(long objectWrapper, int instanceID);
    }

    public class AppCallbackItemStub
    {
    }

    public struct RectWrapper
    {
        public float m_XMin;
        public float m_YMin;
        public float m_Width;
        public float m_Height;
    }

    public struct ColorWrapper
    {
        public float r;
        public float g;
        public float b;
        public float a;
    }

    public struct ExceptionDescription
    {
        public string condition;
        public string strippedStacktrace;
        public string stacktrace;
        public int errorNum;
        public string file;
        public int line;
    }

    public delegate void ExceptionHandler(long exception, string message);

    public delegate void SerializationReader_Read(int ptr, int size, bool align);
    public delegate long SerializationReader_ReadPPtr();
    public delegate void SerializationReader_ReadStruct(int ptr);
    public delegate int SerializationReader_ReadAnimationCurve();
    public delegate void SerializationWriter_Write(int ptr, int size, bool align);
    public delegate void SerializationWriter_WritePPtr(int instanceId);
    public delegate void SerializationWriter_WriteStruct(int ptr);
    public delegate void SerializationWriter_WriteAnimationCurve(int ptr);
    public delegate void SerializationWeaverReader_Align();
    public delegate void SerializationWeaverReader_Read(int ptr, int size);
    public delegate long SerializationWeaverReader_ReadPPtr();
    public delegate void SerializationWeaverReader_ReadStruct(int ptr);
    public delegate void SerializationWeaverWriter_Align();
    public delegate void SerializationWeaverWriter_Write(int ptr, int size);
    public delegate void SerializationWeaverWriter_WritePPtr(int instanceId);
    public delegate void SerializationWeaverWriter_WriteStruct(int ptr);
    public delegate long SerializationRemapper_GetScriptingWrapper(int instanceId);
    public delegate long SerializationWeaverRemapper_GetScriptingWrapper(int instanceId);

    public delegate void ScriptingGUIContentToTempNativeDelegate(string text, string tooltip, object image);
    public delegate void ScriptingGUIContentToTempNativeDelegateGC(string text, string tooltip, long image);

    public delegate void MarshallNativeMonoAnimationEvent1(long target, float time, string functionName, string stringParameter, long objectReferenceParameter, float floatParameter, int intParameter, int messageOptions, int source, long stateSender);
    public delegate void MarshallNativeMonoAnimationEvent2(long target, long animatorStateInfo, long animatorClipInfo);
    public delegate void MarshalSetScriptingLOD(long target, float screenRelativeTransitionHeight, float fadeTransitionWidth, long renderers);
    public delegate void MarshalSetNavMeshPath(long target, long ptr, long corners);
    public delegate void MarshalSetMonoGUIContent(long target, string text, string tooltip, long image);
    public delegate void MarshalSetLightmapDataMono(long target, long light, long dir);
    public delegate void MarshalSetMonoTreePrototype(long target, long prefab, float bendFactor);
    public delegate void MarshalSetMonoDetailPrototype1(long target, long prototype, long prototypeTexture, ColorWrapper healthyColor, ColorWrapper dryColor);
    public delegate void MarshalSetMonoDetailPrototype2(long target, float minWidth, float maxWidth, float minHeight, float maxHeight, float noiseSpread, float bendFactor, int renderMode, int usePrototypeMesh);
    public delegate void MarshalSetMonoSplatPrototype(long target, long texture, long normalMap, float tileSizeX, float tileSizeY, float tileOffsetX, float tileOffsetY);
    public delegate void MarshalSetScriptingCharacterInfo(long target, int index, RectWrapper uv, RectWrapper vert, float width, int size, int style, bool flipped);
    public delegate void MarshalSetMonoAnimatorControllerParameter(long target, string name, int type, float defaultFloat, int defaultInt, bool defaultBool);
    public delegate void MarshalCloudServiceConfig(long target, int maxNumberOfEventInGroup, string sessionHeaderName, string eventsHeaderName, string eventsEndPoint, long networkFailureRetryTimeoutInSec);
    public delegate void MarshalHumanDescription(long target, long human, long skeleton, float armTwist, float foreArmTwist, float upperLegTwist, float legTwist, float armStretch, float legStretch, float feetSpacing);
    public delegate void MarshalNavMeshTriangulation(long target, long vertices, long indices, long areas);
}

namespace BridgeInterface.WinRT
{
    internal static class WinRTStandIn
    {
    }
}

namespace BridgeInterface.WinRT.Marshaler
{
    internal static class MarshalerStandIn
    {
    }
}
