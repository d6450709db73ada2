/*
 * Miscellaneous services called from native code. Assembly loading records its failure text
 * instead of throwing. GUIContent is unpacked into text, tooltip and image for a native callback,
 * and two handles are compared by object identity. GC queries and collection pass straight
 * through, and a serialization callback flag on the current pointer remapper can be read or set.
 * The static throw helpers let native code raise managed exceptions of specific types.
 */
using System;
using System.Diagnostics;
using System.Security;
using BridgeInterface;
using UnityEngine;
using Object = UnityEngine.Object;
using Serialization = UnityEngine.Serialization;
using Debug = UnityEngine.Debug;

namespace WinRTBridge
{
    public sealed class Utils : IUtils
    {
        public int LoadAssemblies(string assemblies)
        {
            try
            {
                // Both '\n' and '\r' are separators, and empty entries are dropped, so
                // "A.dll\r\nB.dll\r\n" yields just ["A.dll", "B.dll"].
                var split = assemblies.Split(new char[] {'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);
                return (int) AssemblyLoader.LoadAssemblies(split);
            }
            catch (Exception e)
            {
                // On failure the full exception text is kept in LoadAssembliesError and 0 is
                // returned. A later success does not clear the stored text.
                LoadAssembliesError = "Failed to load assemblies:" + Environment.NewLine + e.ToString();
                return 0;
            }
        }

        public string LoadAssembliesError { get; private set; }

        /// <summary>
        /// Null text is replaced by the literal "(Null)". The tooltip and image are passed on
        /// unchanged and may be null.
        /// </summary>
        public void
            ScriptingGUIContentToTempNative(object content, ScriptingGUIContentToTempNativeDelegate callback)
        {
            var gui = (GUIContent) content;
            callback(gui.text == null ? "(Null)" : gui.text, gui.tooltip, gui.image);
        }

        public void ScriptingGUIContentToTempNativeGC(long content,
            ScriptingGUIContentToTempNativeDelegateGC callback)
        {
            var gui = (GUIContent) GCHandledObjects.GCHandleToObject(content);
            // The image travels as a new GC handle, so native code gets a handle rather than an
            // object reference.
            callback(gui.text == null ? "(Null)" : gui.text, gui.tooltip, GCHandledObjects.ObjectToGCHandle(gui.image));
        }

        public bool CompareObjects(long a, long b)
        {
            // == on object compares references. The result is true only when both handles resolve
            // to the same instance, or both to null.
            return GCHandledObjects.GCHandleToObject(a) == GCHandledObjects.GCHandleToObject(b);
        }

        public int GCMaxGeneration()
        {
            return GC.MaxGeneration;
        }

        public void GCCollect(int maxGeneration)
        {
            GC.Collect(maxGeneration);
        }

        public long GCGetTotalMemory(bool forceFullCollection)
        {
            return GC.GetTotalMemory(forceFullCollection);
        }

        public bool CanExecuteSerializationCallbacks
        {
            get
            {
                // With no remapper the getter reports false, and the setter silently does nothing.
                if (UnityEngine.Serialization.PPtrRemapper.Instance == null)
                {
                    return false;
                }

                // The current remapper must be a SerializationWeaverRemapper, or the cast throws
                // InvalidCastException.
                return ((SerializationWeaverRemapper) UnityEngine.Serialization.PPtrRemapper.Instance).canExecuteSerializationCallbacks;
            }
            set
            {
                if (UnityEngine.Serialization.PPtrRemapper.Instance == null)
                {
                    return;
                }

                ((SerializationWeaverRemapper) UnityEngine.Serialization.PPtrRemapper.Instance).canExecuteSerializationCallbacks = value;
            }
        }

        public static bool IsDebuggerAttached()
        {
            return Debugger.IsAttached;
        }

        /** Exceptions related. */
        public static void ThrowException(long exceptionObject)
        {
            // The handle must resolve to an Exception instance, which is then thrown as-is.
            throw (Exception) GCHandledObjects.GCHandleToObject(exceptionObject);
        }

        public static void ThrowNewException(string message)
        {
            throw new Exception(message);
        }

        public static void ThrowNewArgumentException(string message)
        {
            throw new ArgumentException(message);
        }

        public static void ThrowNewIndexOutOfRangeException(string message)
        {
            throw new IndexOutOfRangeException(message);
        }

        public static void ThrowNewInvalidOperationException(string message)
        {
            throw new InvalidOperationException(message);
        }

        public static void ThrowNewNotImplementedException(string message)
        {
            throw new NotImplementedException(message);
        }

        public static void ThrowNewNullReferenceException(string message)
        {
            throw new NullReferenceException(message);
        }

        public static void ThrowNewSecurityException(string message)
        {
            throw new SecurityException(message);
        }

        public static void ThrowNewUnityException(string message)
        {
            throw new UnityException(message);
        }
    }
}
