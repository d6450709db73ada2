/*
 * Loads the script assemblies at startup, orders them by priority and starts the engine's
 * metadata. LoadAssemblies puts the core library, UnityEngine and the proxy assembly in the list,
 * and wires handle-lookup and method-lookup callbacks into ScriptingUtils. It then loads each
 * remaining file by its name without extension, sorts the list and stores it for LoadedAssemblies.
 * It returns the pointer produced by the metadata Load method, or IntPtr.Zero when UnityEngine
 * cannot be loaded.
 */
using BridgeInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation.Metadata;
using UnityEngine;
using UnityEngineInternal;

namespace WinRTBridge
{
    static class AssemblyLoader
    {
        static List<Assembly> _assemblies;
        static Assembly _unityEngineAssembly;
        static Assembly _unityEngineProxyAssembly;

        internal static List<Assembly> LoadedAssemblies
        {
            get
            {
                // Refuses an empty list, so callers need a completed LoadAssemblies before reading
                // it.
                if (_assemblies.Count == 0)
                    throw new Exception("No assemblies loaded?!");
                return _assemblies;
            }
        }

        internal static Assembly UnityEngineAssembly
        {
            get
            {
                return _unityEngineAssembly;
            }
        }

        internal static Assembly UnityEngineProxyAssembly
        {
            get
            {
                return _unityEngineProxyAssembly;
            }
        }

        /// <summary>
        /// Orders assemblies by descending priority: UnityEngine first at 1000, then the three main
        /// script assemblies at 499 to 497, then the firstpass ones at 399 to 397, and every other
        /// assembly at 0.
        /// </summary>
        internal class AssemblySorter : IComparer<Assembly>
        {
            private int GetPriority(Assembly a) {
                string name = a.ManifestModule.Name;
                if (string.Compare(name, "UnityEngine.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 1000;
                if (string.Compare(name, "Assembly-CSharp.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 499;
                if (string.Compare(name, "Assembly-UnityScript.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 498;
                if (string.Compare(name, "Assembly-Boo.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 497;
                if (string.Compare(name, "Assembly-CSharp-firstpass.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 399;
                if (string.Compare(name, "Assembly-UnityScript-firstpass.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 398;
                if (string.Compare(name, "Assembly-Boo-firstpass.dll", StringComparison.OrdinalIgnoreCase) == 0)
                    return 397;
                return 0;
            }

            public int Compare(Assembly a, Assembly b)
            {
                // Subtracting a from b puts the higher priority first: comparing UnityEngine with
                // Assembly-CSharp gives 499 minus 1000, a negative value, so UnityEngine sorts
                // ahead. Equal priorities return 0, and List.Sort is not stable, so the
                // zero-priority assemblies keep no set order among themselves.
                return GetPriority(b) - GetPriority(a);
            }
        }

        unsafe internal static IntPtr LoadAssemblies(string[] assemblyPaths)
        {
            var assemblyList = new List<Assembly>();
            
            assemblyList.Add(typeof(object).GetTypeInfo().Assembly);

            try
            {
                _unityEngineAssembly = Assembly.Load(new AssemblyName("UnityEngine"));

                ScriptingUtils.SetupGCHandleToObjectCallback(
                    delegate (IntPtr handle)
                    {
                        // The native handle is narrowed to int and resolved through the table
                        // returned by RuntimeServices.GetGCHandles.
                        return RuntimeServices.GetGCHandles().GetObject((int)handle);
                    });

                ScriptingUtils._getMethodDelegate = new GetMethodDelegate(InternalUtils.GetMethod);

                assemblyList.Add(_unityEngineAssembly);
            }
            catch (Exception ex)
            {
                ExceptionBridge.HandleException(ex, "Failed to load UnityEngine.dll");
                return IntPtr.Zero;
            }

            // This load sits outside the try block, so an exception here leaves the method instead
            // of being reported through ExceptionBridge.
            _unityEngineProxyAssembly = Assembly.Load(new AssemblyName("UnityEngineProxy"));
            assemblyList.Add(_unityEngineProxyAssembly);

            foreach (var a in assemblyPaths)
            {
                // The engine, player and support binaries named here are skipped. Every other
                // listed file is tried by assembly name, and files that fail to load are left out
                // of the list.
                if (a != "UnityEngine.dll" && a != "UnityPlayer.dll" && a != "BridgeInterface.dll" && 
                    a != "UnityEngineDelegates.dll" && a != "UnityEngineProxy.dll" && 
                    a != "d3dcompiler_45.dll" && a != "StubCppComponent.dll")
                {
                    var assemblyName = System.IO.Path.GetFileNameWithoutExtension(a);
                    try
                    {
                        var loadedAssembly = Assembly.Load(new AssemblyName(assemblyName));
                        assemblyList.Add(loadedAssembly);
                    }
                    catch
                    {
                        // Probably an auxillary dll, ignore this exception
                    }
                }
            }

            assemblyList.Sort(new AssemblySorter());
            _assemblies = assemblyList;

            return LoadUnityMetadata();
        }

        static IntPtr LoadUnityMetadata()
        {
            // Single throws unless exactly one public static method named Load exists on that
            // type; its return value is cast to IntPtr.
            var types = _unityEngineAssembly.GetType("UnityEngine.Internal.$Metadata");
            var loadMethod = types.GetTypeInfo().DeclaredMethods.Single(
                m => m.Name == "Load" && m.IsPublic && m.IsStatic);
            return (IntPtr)loadMethod.Invoke(null, null);
        }
    }
}
