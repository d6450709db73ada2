/*
 * Stand-in for the engine's generated metadata types, renamed to UnityEngine.Internal.$Metadata and
 * $MethodUtility after build (see Rename/). $Metadata.Load starts the engine's metadata and returns
 * its pointer; $MethodUtility holds the calls the bridge puts in the engine's function table. The
 * engine itself is not rebuilt: these do the plain managed part of each call.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine.Internal
{
    public static class _Metadata
    {
        static IntPtr s_Metadata;

        public static IntPtr Load()
        {
            if (s_Metadata == IntPtr.Zero)
                s_Metadata = Marshal.AllocHGlobal(16);
            return s_Metadata;
        }
    }

    public static class _MethodUtility
    {
        public static IntPtr GetUnityType(int id, IntPtr methodPtr) { return IntPtr.Zero; }
        public static long CreateInstance(IntPtr managedHandle) { return -1; }
        public static long InvokeDefaultConstructor(long instance) { return instance; }
        public static unsafe long InvokeMethod(long instance, long* args, IntPtr methodPtr) { return -1; }
        public static long InvokeMethodBoolean(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static long InvokeMethodInt32(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static long InvokeMethodInt64(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static long InvokeMethodSingle(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static long InvokeMethodDouble(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static long InvokeMethodString(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static long InvokeMethodClass(long instance, long arg, IntPtr unityMethod) { return -1; }
        public static bool GetFieldBoolean(long instance, IntPtr getterMethodPtr) { return false; }
        public static void SetFieldBoolean(long instance, bool value, IntPtr setterMethodPtr) { }
        public static float GetFieldSingle(long instance, IntPtr getterMethodPtr) { return 0; }
        public static void SetFieldSingle(long instance, float value, IntPtr setterMethodPtr) { }
        public static float GetFieldStruct(long instance, int index, IntPtr getterMethodPtr) { return 0; }
        public static void SetFieldStruct(long instance, float value, int index, IntPtr setterMethodPtr) { }
        public static long GetFieldInt64(long instance, IntPtr getterMethodPtr) { return 0; }
        public static void SetFieldInt64(long instance, long value, IntPtr setterMethodPtr) { }
    }
}
