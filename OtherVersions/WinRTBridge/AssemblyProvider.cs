/*
 * Loads the app's script assemblies and records them for later lookup. LoadAssemblies builds the
 * list in a fixed order: the core library, UnityEngine.CoreModule, UnityEngineProxy, then each
 * requested assembly not on a skip list. It installs two scripting callbacks once the core module
 * loads. At the end it invokes the engine's generated metadata loader and hands back the pointer
 * that loader returns. LoadedAssemblies and the two assembly properties read the state this call
 * leaves behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BridgeInterface;
using UnityEngineInternal;
using Windows.Foundation.Metadata;

namespace WinRTBridge
{
    [Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
    [Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
    [Windows.Foundation.Metadata.Version(16777216U)]
    static class AssemblyProvider
    {
        private static List<Assembly> _assemblies;
        private static Assembly _unityEngineAssembly;
        private static Assembly _unityEngineProxyAssembly;

        internal static List<Assembly> LoadedAssemblies
        {
            get
            {
                // Throws when the recorded list is empty. A LoadAssemblies call that reaches its
                // end records at least the core library, the core module and the proxy.
                if (_assemblies.Count == 0)
                    throw new Exception("No assemblies loaded?!");
                return _assemblies;
            }
        }

        internal static Assembly UnityEngineAssembly => _unityEngineAssembly;

        internal static Assembly UnityEngineProxyAssembly => _unityEngineProxyAssembly;

        /// <summary>
        /// Returns IntPtr.Zero when UnityEngine.CoreModule cannot be loaded, leaving the recorded
        /// assemblies unchanged; otherwise returns the metadata loader's pointer.
        /// </summary>
        internal static IntPtr LoadAssemblies(string[] assemblyPaths)
        {
            List<Assembly> list = new List<Assembly>()
            {
                typeof(object).GetTypeInfo().Assembly
            };
            try
            {
                _unityEngineAssembly = Assembly.Load(new AssemblyName("UnityEngine.CoreModule"));
                // Both callbacks are installed only after the core module has loaded and before
                // any further assembly is loaded.
                ScriptingUtils.SetupGCHandleToObjectCallback(obj => ObjectHandleRegistry.GetGCHandles().GetObject((int)obj));
                ScriptingUtils._getMethodDelegate = new GetMethodDelegate(InternalUtils.GetMethod);
                list.Add(_unityEngineAssembly);
            }
            catch (Exception ex)
            {
                ExceptionBridge.LogException(ex, "Failed to load UnityEngine.dll");
                return IntPtr.Zero;
            }

            // Unlike the core module, a failure loading this assembly is not caught and propagates
            // to the caller.
            _unityEngineProxyAssembly = Assembly.Load(new AssemblyName("UnityEngineProxy"));
            list.Add(_unityEngineProxyAssembly);
                        
            foreach (string path in assemblyPaths)
            {
                // Each entry is compared exactly and case-sensitively as a whole, so an entry with
                // a directory prefix or different casing is not skipped.
                if (path != "UnityEngine.CoreModule.dll" && path != "UnityPlayer.dll" && path != "BridgeInterface.dll" && path != "UnityEngineDelegates.dll" && path != "UnityEngineProxy.dll" && path != "d3dcompiler_45.dll" && path != "StubCppComponent.dll")
                {
                    // Loading is by simple name, so Game.Scripts.dll becomes Game.Scripts. An
                    // assembly that fails to load is silently left out.
                    string assemblyName = Path.GetFileNameWithoutExtension(path);
                    try
                    {
                        Assembly assembly = Assembly.Load(new AssemblyName(assemblyName));
                        list.Add(assembly);
                    }
                    catch
                    {
                    }
                }
            }

            // The list is assigned only after every load has been attempted.
            _assemblies = list;
            return LoadUnityMetadata();
        }

        private static IntPtr LoadUnityMetadata()
        {
            Type type = _unityEngineAssembly.GetType("UnityEngine.Internal.$Metadata");
            // Single throws unless exactly one public static method named Load is declared. The
            // method's result is unboxed as IntPtr.
            MethodInfo method = type.GetTypeInfo().DeclaredMethods.Single(m => m.Name == "Load" && m.IsPublic && m.IsStatic);
            return (IntPtr)method.Invoke(null, null);
        }
    }
}
