/*
 * The start of the managed runtime. The engine calls Initialize once with its function table: the
 * bridge's implementations of the BridgeInterface interfaces are created and registered with the
 * engine, and the internal-call proxy is pointed at the table.
 */
using System;
using System.Reflection;
using BridgeInterface;

namespace WinRTBridge
{
    public static class RuntimeServices
    {
        static GCHandleTable _gcHandles;

        public static void Initialize(IntPtr engineFunctionTable)
        {
            _gcHandles = new GCHandleTable();
            BridgeHost.Register<IGCHandles>(_gcHandles);
            BridgeHost.Register<IGCHandledObjects>(new GCHandledObjects());
            BridgeHost.Register<IMethodTools>(new FunctionTableBridge());
            BridgeHost.Register<IArrayTools>(new ArrayBridge());
            BridgeHost.Register<IDebugOutput>(new DebugOutput());
            BridgeHost.Register<IExceptionHandling>(new ExceptionBridge());
            BridgeHost.Register<IMonoBehaviourSerialization>(new MonoBehaviourSerializer());
            BridgeHost.Register<IObjectInstantiation>(new ObjectInstantiator());
            BridgeHost.Register<IMarshalling>(new NativeMarshaller());
            BridgeHost.Register<ITypeInformation>(new TypeInformation());
            BridgeHost.Register<IUtils>(new Utils());
            BridgeHost.Register<IUnityEngineObjectTools>(new UnityEngineObjectTools());

            var internalCalls = Assembly.Load(new AssemblyName("UnityEngineProxy")).GetType("UnityEngineProxy.InternalCalls");
            internalCalls.GetTypeInfo().GetDeclaredMethod("SetFunctionTable").Invoke(null, new object[] { engineFunctionTable });
        }

        internal static GCHandleTable GetGCHandles()
        {
            return _gcHandles;
        }
    }
}
