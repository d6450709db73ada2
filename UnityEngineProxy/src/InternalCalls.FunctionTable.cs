/*
 * Binds managed wrappers to engine functions that are reached through a native table of function
 * pointers, one 8-byte entry per function. The runtime hands over the table's address once,
 * through SetFunctionTable. Each wrapper then reads its own entry at a fixed byte offset from that
 * address, turns it into a typed delegate with Marshal.GetDelegateForFunctionPointer, and caches
 * it in a static field, so the table is read on the first call only. Managed objects cross as long
 * handles from GCHandledObjects, strings as pinned character pointers, and struct results through
 * the address of a local that the native side fills. The delegate types fix each native signature,
 * and several wrappers share one type.
 */
using System;
using System.Runtime.InteropServices;
using WinRTBridge;
using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngineProxy
{
public static unsafe partial class InternalCalls
{
        /// <summary>
        /// Cached delegate for the table entry at byte offset 20768. It is null until
        /// ComputeBuffer_CUSTOM_InternalSetData first runs, and is then reused on every later call.
        /// The three ComputeBuffer fields share D_173_delegateType because each of their entries
        /// takes two handles followed by an int.
        /// </summary>
        private static D_173_delegateType ComputeBuffer_CUSTOM_InternalSetDataDelegate;
        private static D_173_delegateType ComputeBuffer_CUSTOM_InternalGetDataDelegate;
        private static D_173_delegateType ComputeBuffer_CUSTOM_CopyCountDelegate;
        private static D_174_delegateType Debug_CUSTOM_INTERNAL_CALL_DrawLineDelegate;
        /// <summary>
        /// LastData and RawVector share D_175_delegateType. Both native entries write their result
        /// through an address passed first and return nothing, so one signature fits two different
        /// result structs.
        /// </summary>
        private static D_175_delegateType LocationService_Get_Custom_PropLastDataDelegate;
        private static D_175_delegateType Compass_Get_Custom_PropRawVectorDelegate;
        private static D_176_delegateType LocationService_CUSTOM_StartDelegate;
        private static D_177_delegateType Compass_Get_Custom_PropTimestampDelegate;
        /// <summary>
        /// Declared as D_178_delegateType, whose bool return is marked U1. The native comparison
        /// therefore reports its answer as a single byte.
        /// </summary>
        private static D_178_delegateType Object_CUSTOM_CompareBaseObjectsInternalDelegate;
        private static D_179_delegateType PlayerPrefs_CUSTOM_TrySetFloatDelegate;
        private static D_180_delegateType PlayerPrefs_CUSTOM_GetFloatDelegate;
        private static D_181_delegateType SerializedStateReader_CUSTOM_INTERNAL_ReadByteDelegate;
        private static D_182_delegateType SerializedStateWriter_CUSTOM_INTERNAL_WriteByteDelegate;
        private static D_183_delegateType SerializedStateWriter_CUSTOM_INTERNAL_WriteDoubleDelegate;
        private static D_26_delegateType ScreenCapture_CUSTOM_CaptureScreenshotDelegate;
        private static D_38_delegateType ScreenCapture_CUSTOM_CaptureScreenshotAsTextureDelegate;
        /// <summary>
        /// Resolved from offset 15056, outside the run from 20768 to 20912 that most other wrappers
        /// in this file read. The offset is independent of where the field is declared.
        /// </summary>
        private static D_4_delegateType TerrainCollider_Get_Custom_PropTerrainDataDelegate;
        private static D_74_delegateType TerrainCollider_Set_Custom_PropTerrainDataDelegate;
        /// <summary>
        /// Shares D_74_delegateType with the terrain setter above it. Both native entries take two
        /// handles and return nothing, although each field caches its own delegate for its own
        /// slot.
        /// </summary>
        private static D_74_delegateType AssetBundleUtility_CUSTOM_PatchAssetBundlesDelegate;
        private static D_62_delegateType CrashReportHandler_Get_Custom_PropEnableCaptureExceptionsDelegate;
        private static D_184_delegateType CrashReportHandler_Set_Custom_PropEnableCaptureExceptionsDelegate;
        /// <summary>
        /// Base address of the engine's function table, typed as a pointer to longs. The wrappers
        /// cast it to ulong and add byte offsets, so entries 8 bytes apart, such as 20768, 20776
        /// and 20784, are neighbouring slots. It stays null until SetFunctionTable stores an
        /// address.
        /// </summary>
        private static long* funcPointers;

        /// <summary>
        /// Called by the runtime's start with the engine's function table.
        /// </summary>
        internal static void SetFunctionTable(IntPtr table)
        {
            // Only stores the address and resolves nothing. Every wrapper dereferences
            // funcPointers the first time it runs, so this must be called before any wrapper.
            // Calling it again later moves only the wrappers not yet cached; delegates already
            // cached keep the entries read from the earlier table.
            funcPointers = (long*)table;
        }
/// <summary>
/// SuppressUnmanagedCodeSecurity drops the per-call security stack walk when a delegate of this
/// type invokes native code. Each parameter list must match the native function exactly, because
/// the marshaler trusts the declared types.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_0_delegateType(long param_0, int param_1, int param_2, uint param_3);
        /// <summary>
        /// MarshalAs U1 sends the bool as one byte, 0 or 1, instead of the default four-byte Win32
        /// BOOL. The native function has to read a one-byte boolean in that position.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_1_delegateType(long param_0, [MarshalAs(UnmanagedType.U1)] bool param_1);
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_2_delegateType(long param_0, int param_1, long param_2, long param_3);
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_11_delegateType(long param_0);
/// <summary>
/// Resolves slot 20768 on first use, then forwards the buffer and the data object as handles, with
/// elemSize unchanged. The three values are all the native side receives to carry out the call.
/// </summary>
public static void ComputeBuffer_CUSTOM_InternalSetData(System.Object self, System.Object data, int elemSize)
    {
    // This null check is the only guard around resolution. Once the field is set, later calls skip
    // the table read entirely, so the entry is read from whatever table is current at the first
    // call.
    if (ComputeBuffer_CUSTOM_InternalSetDataDelegate == null)
    {
    // Reads the long stored 20768 bytes past funcPointers, wraps it in an IntPtr and asks the
    // marshaler for a D_173_delegateType that calls it. The cast is needed because
    // GetDelegateForFunctionPointer returns the base Delegate type.
    ComputeBuffer_CUSTOM_InternalSetDataDelegate = (D_173_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20768)), typeof(D_173_delegateType));
    }
    // Each object argument is converted to a long handle at the moment of the call. This matches
    // the two long parameters of D_173, with elemSize going in as the trailing int.
    ComputeBuffer_CUSTOM_InternalSetDataDelegate(GCHandledObjects.ObjectToGCHandle(self), GCHandledObjects.ObjectToGCHandle(data), elemSize);
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_173_delegateType(long param_0, long param_1, int param_2);
/// <summary>
/// Same shape as the set-data wrapper, one slot later at 20776, which is 8 bytes on. It keeps the
/// same argument order: self, data, elemSize.
/// </summary>
public static void ComputeBuffer_CUSTOM_InternalGetData(System.Object self, System.Object data, int elemSize)
    {
    if (ComputeBuffer_CUSTOM_InternalGetDataDelegate == null)
    {
    ComputeBuffer_CUSTOM_InternalGetDataDelegate = (D_173_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20776)), typeof(D_173_delegateType));
    }
    ComputeBuffer_CUSTOM_InternalGetDataDelegate(GCHandledObjects.ObjectToGCHandle(self), GCHandledObjects.ObjectToGCHandle(data), elemSize);
    }
/// <summary>
/// Reuses D_173 at slot 20784. Here the trailing int is dstOffset, and src and dst take the two
/// handle positions in that order.
/// </summary>
public static void ComputeBuffer_CUSTOM_CopyCount(System.Object src, System.Object dst, int dstOffset)
    {
    if (ComputeBuffer_CUSTOM_CopyCountDelegate == null)
    {
    ComputeBuffer_CUSTOM_CopyCountDelegate = (D_173_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20784)), typeof(D_173_delegateType));
    }
    ComputeBuffer_CUSTOM_CopyCountDelegate(GCHandledObjects.ObjectToGCHandle(src), GCHandledObjects.ObjectToGCHandle(dst), dstOffset);
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_174_delegateType(int param_0, int param_1, int param_2, float param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
/// <summary>
/// All five values are passed through unchanged. The three ints go as plain ints, and depthTest
/// becomes one byte because D_174 marks it U1.
/// </summary>
public static void Debug_CUSTOM_INTERNAL_CALL_DrawLine(int start, int end, int color, float duration, bool depthTest)
    {
    if (Debug_CUSTOM_INTERNAL_CALL_DrawLineDelegate == null)
    {
    Debug_CUSTOM_INTERNAL_CALL_DrawLineDelegate = (D_174_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20792)), typeof(D_174_delegateType));
    }
    Debug_CUSTOM_INTERNAL_CALL_DrawLineDelegate(start, end, color, duration, depthTest);
    }
/// <summary>
/// The first parameter carries an address. The native function writes its result there and returns
/// void, which lets a struct come back without marshaling a return value.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_175_delegateType(int ptr, long param_0);
/// <summary>
/// Resolves slot 20800 and returns a UnityEngine.LocationInfo boxed as System.Object, since the
/// method's return type is object.
/// </summary>
public static System.Object LocationService_Get_Custom_PropLastData(System.Object self)
    {
    if (LocationService_Get_Custom_PropLastDataDelegate == null)
    {
    LocationService_Get_Custom_PropLastDataDelegate = (D_175_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20800)), typeof(D_175_delegateType));
    }
    // The local is not initialized before the call. C# treats a variable as definitely assigned
    // once its address has been taken with &, and taking that address requires LocationInfo to be
    // an unmanaged struct.
    UnityEngine.LocationInfo __retVal;
    // The result address comes first, cast to int to fit D_175's first parameter, and self follows
    // as a handle. This is the reverse of the handle-first order that the other wrappers use.
    LocationService_Get_Custom_PropLastDataDelegate((int)&__retVal, GCHandledObjects.ObjectToGCHandle(self));
    // Returning the struct as System.Object boxes it, copying the filled value off the stack
    // before the frame ends.
    return __retVal;
    }
/// <summary>
/// Same out-address pattern as LastData, at slot 20808, with a UnityEngine.Vector3 as the struct
/// the native side fills.
/// </summary>
public static System.Object Compass_Get_Custom_PropRawVector(System.Object self)
    {
    if (Compass_Get_Custom_PropRawVectorDelegate == null)
    {
    Compass_Get_Custom_PropRawVectorDelegate = (D_175_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20808)), typeof(D_175_delegateType));
    }
    UnityEngine.Vector3 __retVal;
    Compass_Get_Custom_PropRawVectorDelegate((int)&__retVal, GCHandledObjects.ObjectToGCHandle(self));
    // Boxed on return like LastData, so callers must unbox to Vector3 to read the components.
    return __retVal;
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_176_delegateType(long param_0, float param_1, float param_2);
/// <summary>
/// The two floats go to the native side as given. No range check happens here, so zero or negative
/// accuracy and distance values arrive there unchanged.
/// </summary>
public static void LocationService_CUSTOM_Start(System.Object self, float desiredAccuracyInMeters, float updateDistanceInMeters)
    {
    if (LocationService_CUSTOM_StartDelegate == null)
    {
    LocationService_CUSTOM_StartDelegate = (D_176_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20816)), typeof(D_176_delegateType));
    }
    LocationService_CUSTOM_StartDelegate(GCHandledObjects.ObjectToGCHandle(self), desiredAccuracyInMeters, updateDistanceInMeters);
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate double D_177_delegateType(long param_0);
/// <summary>
/// Unlike the struct getters, the timestamp comes back as the delegate's own return value, because
/// D_177 returns a double directly.
/// </summary>
public static double Compass_Get_Custom_PropTimestamp(System.Object self)
    {
    if (Compass_Get_Custom_PropTimestampDelegate == null)
    {
    Compass_Get_Custom_PropTimestampDelegate = (D_177_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20824)), typeof(D_177_delegateType));
    }
    return Compass_Get_Custom_PropTimestampDelegate(GCHandledObjects.ObjectToGCHandle(self));
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_178_delegateType(long param_0, long param_1);
/// <summary>
/// Both operands cross as handles at slot 20832. The U1 return attribute on D_178 makes the result
/// one byte, and any nonzero byte becomes true.
/// </summary>
public static bool Object_CUSTOM_CompareBaseObjectsInternal(System.Object lhs, System.Object rhs)
    {
    if (Object_CUSTOM_CompareBaseObjectsInternalDelegate == null)
    {
    Object_CUSTOM_CompareBaseObjectsInternalDelegate = (D_178_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20832)), typeof(D_178_delegateType));
    }
    return Object_CUSTOM_CompareBaseObjectsInternalDelegate(GCHandledObjects.ObjectToGCHandle(lhs), GCHandledObjects.ObjectToGCHandle(rhs));
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_179_delegateType(int param_0, float param_1);
/// <summary>
/// Returns the native success flag as received. The key is pinned for the call, and .NET strings
/// end with a null character after their last char, so native code can find the end of the text
/// from the pointer alone.
/// </summary>
public static bool PlayerPrefs_CUSTOM_TrySetFloat(string key, float paramValue)
    {
    if (PlayerPrefs_CUSTOM_TrySetFloatDelegate == null)
    {
    PlayerPrefs_CUSTOM_TrySetFloatDelegate = (D_179_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20840)), typeof(D_179_delegateType));
    }
    // fixed pins the string only until its closing brace, so the pointer is valid just for the
    // duration of the native call. A null key yields a null pointer, as fixed does for a null
    // string.
    unsafe{fixed(char* p0 = key)
    {
    // The char pointer is cast to int to match D_179's first parameter, and paramValue goes
    // through unchanged as the float.
    var result = PlayerPrefs_CUSTOM_TrySetFloatDelegate((int)p0, paramValue);
    return result;
    }}
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_180_delegateType(int param_0, float param_1);
/// <summary>
/// Sends defaultValue along with the key and returns whatever float the native side gives back.
/// Whether the default is used for a missing key is decided on the native side, not here.
/// </summary>
public static float PlayerPrefs_CUSTOM_GetFloat(string key, float defaultValue)
    {
    if (PlayerPrefs_CUSTOM_GetFloatDelegate == null)
    {
    PlayerPrefs_CUSTOM_GetFloatDelegate = (D_180_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20848)), typeof(D_180_delegateType));
    }
    // Pinned the same way as in TrySetFloat: the pointer stays valid only inside this block, and a
    // null key arrives as a null pointer.
    unsafe{fixed(char* p0 = key)
    {
    var result = PlayerPrefs_CUSTOM_GetFloatDelegate((int)p0, defaultValue);
    return result;
    }}
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate byte D_181_delegateType();
/// <summary>
/// Passes no handle or argument, so the native side determines which reader is read. Each call is a
/// separate native crossing that returns a single byte.
/// </summary>
public static byte SerializedStateReader_CUSTOM_INTERNAL_ReadByte()
    {
    if (SerializedStateReader_CUSTOM_INTERNAL_ReadByteDelegate == null)
    {
    SerializedStateReader_CUSTOM_INTERNAL_ReadByteDelegate = (D_181_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20856)), typeof(D_181_delegateType));
    }
    return SerializedStateReader_CUSTOM_INTERNAL_ReadByteDelegate();
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_182_delegateType(byte param_0);
/// <summary>
/// The writer counterpart at slot 20864. The byte is the only argument, and no handle identifies a
/// target.
/// </summary>
public static void SerializedStateWriter_CUSTOM_INTERNAL_WriteByte(byte paramValue)
    {
    if (SerializedStateWriter_CUSTOM_INTERNAL_WriteByteDelegate == null)
    {
    SerializedStateWriter_CUSTOM_INTERNAL_WriteByteDelegate = (D_182_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20864)), typeof(D_182_delegateType));
    }
    SerializedStateWriter_CUSTOM_INTERNAL_WriteByteDelegate(paramValue);
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_183_delegateType(double param_0);
/// <summary>
/// Same argument-only pattern at slot 20872, with the double passed by value as the sole parameter.
/// </summary>
public static void SerializedStateWriter_CUSTOM_INTERNAL_WriteDouble(double paramValue)
    {
    if (SerializedStateWriter_CUSTOM_INTERNAL_WriteDoubleDelegate == null)
    {
    SerializedStateWriter_CUSTOM_INTERNAL_WriteDoubleDelegate = (D_183_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20872)), typeof(D_183_delegateType));
    }
    SerializedStateWriter_CUSTOM_INTERNAL_WriteDoubleDelegate(paramValue);
    }
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_168_delegateType(int param_0, int param_1, long param_2, int param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_169_delegateType();
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_170_delegateType(long param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_171_delegateType(int param_0, int param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, [MarshalAs(UnmanagedType.U1)] bool param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_172_delegateType([MarshalAs(UnmanagedType.U1)] bool param_0, [MarshalAs(UnmanagedType.U1)] bool param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_100_delegateType(int param_0, int param_1, long param_2);
/// <summary>
/// The IInspectable return marshals a Windows Runtime object reference into a managed object. The
/// other delegate types return long handles that wrappers convert with GCHandledObjects instead.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.IInspectable)]
        internal delegate object D_101_delegateType();
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_102_delegateType(long param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate uint D_103_delegateType();
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_104_delegateType(int param_0, int param_1, long param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_105_delegateType(int param_0, float param_1, float param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_106_delegateType(long param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_107_delegateType(int param_0, long param_1, int param_2, int param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_108_delegateType(int param_0, int param_1, int param_2, int param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_109_delegateType(int param_0, int param_1, int param_2, long param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_10_delegateType(long param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_110_delegateType(long param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_111_delegateType(int ptr);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_112_delegateType(int param_0, int param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_113_delegateType(float param_0, float param_1, float param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_114_delegateType(float param_0, float param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_115_delegateType(int param_0, float param_1, float param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_116_delegateType(float param_0, float param_1, float param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_117_delegateType(int ptr, int param_0, [MarshalAs(UnmanagedType.U1)] bool param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_118_delegateType([MarshalAs(UnmanagedType.U1)] bool param_0, [MarshalAs(UnmanagedType.U1)] bool param_1, int param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_119_delegateType([MarshalAs(UnmanagedType.U1)] bool param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_120_delegateType(int param_0, char param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_121_delegateType(int param_0, char param_1, int param_2, int param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_122_delegateType(long param_0, int param_1, int param_2, int param_3, [MarshalAs(UnmanagedType.U1)] bool param_4, [MarshalAs(UnmanagedType.U1)] bool param_5, int param_6);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_123_delegateType(int ptr, int param_0, int param_1, int param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_124_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, long param_5, int param_6);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_125_delegateType(int param_0, [MarshalAs(UnmanagedType.U1)] bool param_1, [MarshalAs(UnmanagedType.U1)] bool param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_126_delegateType(int param_0, int param_1, int param_2, int param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_127_delegateType(int param_0, long param_1, int param_2, int param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_128_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_129_delegateType(int ptr, int param_0, int param_1, int param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_12_delegateType(int param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_130_delegateType(long param_0, int param_1, int param_2, [MarshalAs(UnmanagedType.U1)] bool param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_131_delegateType(long param_0, int param_1, int param_2, int param_3, int param_4, [MarshalAs(UnmanagedType.U1)] bool param_5);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_132_delegateType(int ptr, long param_0, float param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_133_delegateType(long param_0, long param_1, long param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_134_delegateType(int param_0, long param_1, int param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_135_delegateType(int param_0, int param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, long param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_136_delegateType(int ptr, int param_0, int param_1, long param_2, long param_3, long param_4, long param_5);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_137_delegateType(int ptr, int param_0, int param_1, long param_2, long param_3, long param_4, long param_5, [MarshalAs(UnmanagedType.U1)] bool param_6);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate int D_138_delegateType(int param_0, int param_1, int param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_139_delegateType(int param_0, int param_1, int param_2, [MarshalAs(UnmanagedType.U1)] bool param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_13_delegateType();
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_140_delegateType(long param_0, int param_1, int param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_141_delegateType(int param_0, int param_1, long param_2, int param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_142_delegateType(int param_0, int param_1, long param_2, int param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate int D_143_delegateType(int param_0, int param_1, long param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate int D_144_delegateType(int param_0, int param_1, float param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_145_delegateType(int param_0, long param_1, float param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate char D_146_delegateType(long param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_147_delegateType(long param_0, char param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_148_delegateType(int param_0, int param_1, int param_2, int param_3, int param_4, int param_5, int param_6);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_149_delegateType(int param_0, float param_1, float param_2, float param_3, float param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_14_delegateType(float param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_150_delegateType(int ptr, int param_0, int param_1, float param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_151_delegateType(int ptr, int param_0, int param_1, float param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_152_delegateType(int ptr, float param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_153_delegateType(int ptr, int param_0, float param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_154_delegateType(int ptr, float param_0, float param_1, float param_2, float param_3, float param_4, float param_5);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_155_delegateType(int ptr, float param_0, float param_1, float param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_156_delegateType(float param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_157_delegateType(float param_0, float param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate uint D_158_delegateType(int param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_159_delegateType(int param_0, uint param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate int D_15_delegateType();
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate int D_160_delegateType(int param_0, long param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate int D_161_delegateType(int param_0, int param_1, long param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_162_delegateType(int param_0, float param_1, [MarshalAs(UnmanagedType.U1)] bool param_2);
/// <summary>
/// D_163 also returns an IInspectable object, so a wrapper using it would receive a managed object
/// directly, without a handle conversion.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.IInspectable)]
        internal delegate object D_163_delegateType(int param_0, int param_1, [MarshalAs(UnmanagedType.U1)] bool param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_164_delegateType(int param_0, int param_1, int param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_165_delegateType(int param_0, int param_1, int param_2, float param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_166_delegateType(int param_0, float param_1, byte param_2, [MarshalAs(UnmanagedType.U1)] bool param_3, uint param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_167_delegateType(int param_0, int param_1, float param_2, byte param_3, [MarshalAs(UnmanagedType.U1)] bool param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_16_delegateType(int param_0, int param_1, int param_2, float param_3, int param_4);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_17_delegateType(int param_0, int param_1, float param_2, int param_3, int param_4, float param_5, int param_6);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_18_delegateType(int param_0, int param_1, float param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_19_delegateType(int param_0, int param_1, float param_2, int param_3);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_20_delegateType(int param_0, float param_1, int param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate long D_21_delegateType(int param_0, int param_1, float param_2, int param_3, float param_4, int param_5);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_22_delegateType(int param_0, float param_1, int param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_23_delegateType(long param_0, long param_1, [MarshalAs(UnmanagedType.U1)] bool param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_24_delegateType(int param_0, int param_1, [MarshalAs(UnmanagedType.U1)] bool param_2);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_25_delegateType(int param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_26_delegateType(int param_0, int param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate float D_27_delegateType(int param_0);
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_28_delegateType(int param_0, float param_1);
[System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool D_29_delegateType(int param_0);
/// <summary>
/// The filename crosses as a pointer to its UTF-16 characters, pinned for the call.
/// </summary>
public static void ScreenCapture_CUSTOM_CaptureScreenshot(string filename, int superSize)
    {
    // The same lazy resolution, for slot 20880, precedes pinning the filename. superSize is
    // forwarded unchanged.
    if (ScreenCapture_CUSTOM_CaptureScreenshotDelegate == null)
    {
    ScreenCapture_CUSTOM_CaptureScreenshotDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20880)), typeof(D_26_delegateType));
    }
    // The pin lasts only for this block. A null filename reaches the native side as a null
    // pointer, because fixed yields null for a null string.
    unsafe{fixed(char* p0 = filename)
    {
    // The character pointer is cast to int for D_26's first parameter, and superSize takes the
    // second int.
    ScreenCapture_CUSTOM_CaptureScreenshotDelegate((int)p0, superSize);
    }}
    }
/// <summary>
/// The texture comes back as a GC handle.
/// </summary>
public static System.Object ScreenCapture_CUSTOM_CaptureScreenshotAsTexture(int superSize)
    {
    if (ScreenCapture_CUSTOM_CaptureScreenshotAsTextureDelegate == null)
    {
    // Reads slot 20888 as D_38_delegateType, which takes an int and returns the long handle
    // converted below.
    ScreenCapture_CUSTOM_CaptureScreenshotAsTextureDelegate = (D_38_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20888)), typeof(D_38_delegateType));
    }
    // superSize goes in and a handle comes out, which GCHandleToObject turns back into an object.
    // The result is returned as it comes, without any check.
    return GCHandledObjects.GCHandleToObject(ScreenCapture_CUSTOM_CaptureScreenshotAsTextureDelegate(superSize));
    }
/// <summary>
/// Reads slot 15056 as D_4_delegateType, passing the collider as a handle and converting the
/// returned handle back to an object.
/// </summary>
public static System.Object TerrainCollider_Get_Custom_PropTerrainData(System.Object self)
    {
    if (TerrainCollider_Get_Custom_PropTerrainDataDelegate == null)
    {
    TerrainCollider_Get_Custom_PropTerrainDataDelegate = (D_4_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 15056)), typeof(D_4_delegateType));
    }
    return GCHandledObjects.GCHandleToObject(TerrainCollider_Get_Custom_PropTerrainDataDelegate(GCHandledObjects.ObjectToGCHandle(self)));
    }
/// <summary>
/// The setter reads slot 5416 and the getter reads 15056. Each has its own cache field, so the two
/// are resolved independently.
/// </summary>
public static void TerrainCollider_Set_Custom_PropTerrainData(System.Object self, System.Object paramValue)
    {
    if (TerrainCollider_Set_Custom_PropTerrainDataDelegate == null)
    {
    TerrainCollider_Set_Custom_PropTerrainDataDelegate = (D_74_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 5416)), typeof(D_74_delegateType));
    }
    // Both self and the new value are converted with ObjectToGCHandle, matching the two handle
    // parameters of D_74.
    TerrainCollider_Set_Custom_PropTerrainDataDelegate(GCHandledObjects.ObjectToGCHandle(self), GCHandledObjects.ObjectToGCHandle(paramValue));
    }
/// <summary>
/// Both arrays cross as GC handles of pinned-array wrappers, as the other array arguments do.
/// </summary>
public static void AssetBundleUtility_CUSTOM_PatchAssetBundles(System.Object bundles, System.Object filenames)
    {
    if (AssetBundleUtility_CUSTOM_PatchAssetBundlesDelegate == null)
    {
    // Slot 20896, using the same two-handle D_74 signature as the terrain setter.
    AssetBundleUtility_CUSTOM_PatchAssetBundlesDelegate = (D_74_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20896)), typeof(D_74_delegateType));
    }
    // Both arguments go through ArrayToGCHandle, whereas every other object argument in this file
    // goes through ObjectToGCHandle.
    AssetBundleUtility_CUSTOM_PatchAssetBundlesDelegate(GCHandledObjects.ArrayToGCHandle(bundles), GCHandledObjects.ArrayToGCHandle(filenames));
    }
/// <summary>
/// Takes no arguments. D_62_delegateType returns the flag directly, so no handle or pointer is
/// involved.
/// </summary>
public static bool CrashReportHandler_Get_Custom_PropEnableCaptureExceptions()
    {
    if (CrashReportHandler_Get_Custom_PropEnableCaptureExceptionsDelegate == null)
    {
    CrashReportHandler_Get_Custom_PropEnableCaptureExceptionsDelegate = (D_62_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20904)), typeof(D_62_delegateType));
    }
    return CrashReportHandler_Get_Custom_PropEnableCaptureExceptionsDelegate();
    }
/// <summary>
/// D_184 sends its only bool as one byte through the U1 marker, the same encoding that the getter's
/// result uses.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
        internal delegate void D_184_delegateType([MarshalAs(UnmanagedType.U1)] bool param_0);
/// <summary>
/// Slot 20912 is the last entry of the run, 8 bytes past the getter at 20904. The getter and setter
/// are separate entries with separate cache fields.
/// </summary>
public static void CrashReportHandler_Set_Custom_PropEnableCaptureExceptions(bool paramValue)
    {
    if (CrashReportHandler_Set_Custom_PropEnableCaptureExceptionsDelegate == null)
    {
    CrashReportHandler_Set_Custom_PropEnableCaptureExceptionsDelegate = (D_184_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(long*)((ulong)funcPointers + 20912)), typeof(D_184_delegateType));
    }
    // The flag is forwarded as given, with no comparison against the current value read through
    // the getter.
    CrashReportHandler_Set_Custom_PropEnableCaptureExceptionsDelegate(paramValue);
    }
}
}
