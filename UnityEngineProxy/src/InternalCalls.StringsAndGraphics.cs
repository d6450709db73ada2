/*
 * Exposes native engine entry points as static C# methods. Each method turns its own slot in the
 * shared funcPointers table into a typed delegate on first use, caches it in a static field, and
 * calls it with arguments reshaped for the native side. Strings are passed as the address of their
 * pinned characters, engine objects as their m_CachedPtr (0 for null), and other objects or arrays
 * as values from GCHandledObjects. String getters replace a null result with an empty string,
 * object getters turn the returned handle back into an object, and the rest return the native
 * value as is or nothing. The table must hold a valid function pointer at each index before the
 * first call that uses it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using WinRTBridge;
namespace UnityEngineProxy
{
    public static partial class InternalCalls
    {
    /// <summary>
    /// Returns the mouse tooltip from the native side, typed object so it fits the shared D_101
    /// delegate shape of no arguments and an object result.
    /// </summary>
    public static unsafe object GUI_CUSTOM_Internal_GetMouseTooltip()
    {
        // The delegate is built only while the cached field is null, so later calls skip the
        // marshaling lookup. Index 2463 binds this method to one native entry; each method in this
        // class has its own index, and pointing two methods at one slot would make both call the
        // same function.
        if (GUI_CUSTOM_Internal_GetMouseTooltipDelegate == null) GUI_CUSTOM_Internal_GetMouseTooltipDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2463], typeof(D_101_delegateType));
        object ret = GUI_CUSTOM_Internal_GetMouseTooltipDelegate();
        // A non-null native result is returned unchanged; a null one falls through to "", so
        // callers never see null from this getter.
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object GUI_CUSTOM_GetNameOfFocusedControl()
    {
        // Uses slot 2464 with the same no-argument, object-returning D_101 delegate type as the
        // tooltip getter; only the index and the cache field differ.
        if (GUI_CUSTOM_GetNameOfFocusedControlDelegate == null) GUI_CUSTOM_GetNameOfFocusedControlDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2464], typeof(D_101_delegateType));
        object ret = GUI_CUSTOM_GetNameOfFocusedControlDelegate();
        // Null becomes "" here as well, so a missing focused-control name reads as an empty
        // string, not null.
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object GUIUtility_Get_Custom_PropSystemCopyBuffer()
    {
        // The copy buffer read goes through slot 2465; the cached delegate is shared by all later
        // calls to this method.
        if (GUIUtility_Get_Custom_PropSystemCopyBufferDelegate == null) GUIUtility_Get_Custom_PropSystemCopyBufferDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2465], typeof(D_101_delegateType));
        object ret = GUIUtility_Get_Custom_PropSystemCopyBufferDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropLoadedLevelName()
    {
        // Slot 2466 supplies the loaded level name; an empty string comes back when the native
        // side returns null.
        if (Application_Get_Custom_PropLoadedLevelNameDelegate == null) Application_Get_Custom_PropLoadedLevelNameDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2466], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropLoadedLevelNameDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropDataPath()
    {
        // The data path getter follows the same lazy bind, call and null-to-empty steps, using
        // slot 2467.
        if (Application_Get_Custom_PropDataPathDelegate == null) Application_Get_Custom_PropDataPathDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2467], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropDataPathDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropStreamingAssetsPath()
    {
        // Slot 2468 returns the streaming assets path; callers get "" instead of null.
        if (Application_Get_Custom_PropStreamingAssetsPathDelegate == null) Application_Get_Custom_PropStreamingAssetsPathDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2468], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropStreamingAssetsPathDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropPersistentDataPath()
    {
        // Slot 2469 returns the persistent data path through the same D_101 shape.
        if (Application_Get_Custom_PropPersistentDataPathDelegate == null) Application_Get_Custom_PropPersistentDataPathDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2469], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropPersistentDataPathDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropTemporaryCachePath()
    {
        // Slot 2470 returns the temporary cache path; the result is object-typed and needs a cast
        // by the caller to use as a string.
        if (Application_Get_Custom_PropTemporaryCachePathDelegate == null) Application_Get_Custom_PropTemporaryCachePathDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2470], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropTemporaryCachePathDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropSrcValue()
    {
        // Slot 2471 backs the source value getter; null maps to "" as in the other getters.
        if (Application_Get_Custom_PropSrcValueDelegate == null) Application_Get_Custom_PropSrcValueDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2471], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropSrcValueDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropAbsoluteURL()
    {
        // Slot 2472 returns the absolute URL; only a null result is replaced, an empty native
        // string passes through unchanged.
        if (Application_Get_Custom_PropAbsoluteURLDelegate == null) Application_Get_Custom_PropAbsoluteURLDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2472], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropAbsoluteURLDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropUnityVersion()
    {
        // Slot 2473 returns the version text, with the same null handling.
        if (Application_Get_Custom_PropUnityVersionDelegate == null) Application_Get_Custom_PropUnityVersionDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2473], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropUnityVersionDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Application_Get_Custom_PropWebSecurityHostUrl()
    {
        // Slot 2474 returns the host URL value, bound lazily like the others.
        if (Application_Get_Custom_PropWebSecurityHostUrlDelegate == null) Application_Get_Custom_PropWebSecurityHostUrlDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2474], typeof(D_101_delegateType));
        object ret = Application_Get_Custom_PropWebSecurityHostUrlDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Input_Get_Custom_PropInputString()
    {
        // Slot 2475 returns the input string; with no input the caller still gets a non-null
        // value.
        if (Input_Get_Custom_PropInputStringDelegate == null) Input_Get_Custom_PropInputStringDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2475], typeof(D_101_delegateType));
        object ret = Input_Get_Custom_PropInputStringDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Input_Get_Custom_PropCompositionString()
    {
        // Slot 2476 returns the composition string through the same pattern.
        if (Input_Get_Custom_PropCompositionStringDelegate == null) Input_Get_Custom_PropCompositionStringDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2476], typeof(D_101_delegateType));
        object ret = Input_Get_Custom_PropCompositionStringDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object SerializedStateReader_CUSTOM_INTERNAL_ReadString()
    {
        // Slot 2477 reads a string from serialized state; it takes no arguments here, so any
        // position or context lives on the native side.
        if (SerializedStateReader_CUSTOM_INTERNAL_ReadStringDelegate == null) SerializedStateReader_CUSTOM_INTERNAL_ReadStringDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2477], typeof(D_101_delegateType));
        object ret = SerializedStateReader_CUSTOM_INTERNAL_ReadStringDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Directory_Get_Custom_PropTemporaryFolder()
    {
        // Slot 2478 returns the temporary folder path.
        if (Directory_Get_Custom_PropTemporaryFolderDelegate == null) Directory_Get_Custom_PropTemporaryFolderDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2478], typeof(D_101_delegateType));
        object ret = Directory_Get_Custom_PropTemporaryFolderDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Directory_Get_Custom_PropLocalFolder()
    {
        // Slot 2479 returns the local folder path.
        if (Directory_Get_Custom_PropLocalFolderDelegate == null) Directory_Get_Custom_PropLocalFolderDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2479], typeof(D_101_delegateType));
        object ret = Directory_Get_Custom_PropLocalFolderDelegate();
        if (ret != null) return ret;
        return "";
    }

    public static unsafe object Directory_Get_Custom_PropRoamingFolder()
    {
        // Slot 2480 returns the roaming folder path; this is the last getter in the file that uses
        // D_101.
        if (Directory_Get_Custom_PropRoamingFolderDelegate == null) Directory_Get_Custom_PropRoamingFolderDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2480], typeof(D_101_delegateType));
        object ret = Directory_Get_Custom_PropRoamingFolderDelegate();
        if (ret != null) return ret;
        return "";
    }

    /// <summary>
    /// Looks up a built-in resource by type and path and returns it as a managed object.
    /// </summary>
    public static unsafe object Resources_CUSTOM_GetBuiltinResource(object type, string path)
    {
        // D_102 takes two ints and returns an int; that int is a handle that is turned back into
        // an object below.
        if  (Resources_CUSTOM_GetBuiltinResourceDelegate == null) Resources_CUSTOM_GetBuiltinResourceDelegate = (D_102_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2481], typeof(D_102_delegateType));
        // fixed pins path so its characters stay at one address while the native call runs; for a
        // null path C# yields a null pointer, so 0 is sent. The pointer must not be kept past this
        // block.
        fixed(char* __path = path)
        {
            // type is sent as a value from ObjectToGCHandle rather than as an engine pointer, and
            // the native result goes through GCHandleToObject before being returned.
            return GCHandledObjects.GCHandleToObject(Resources_CUSTOM_GetBuiltinResourceDelegate(GCHandledObjects.ObjectToGCHandle(type), (int)__path));
        }
    }

    /// <summary>
    /// Reads a texture property from a property block by its numeric name ID.
    /// </summary>
    public static unsafe object MaterialPropertyBlock_CUSTOM_GetTexture(object self, int nameID)
    {
        if  (MaterialPropertyBlock_CUSTOM_GetTextureDelegate == null) MaterialPropertyBlock_CUSTOM_GetTextureDelegate = (D_102_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2482], typeof(D_102_delegateType));
        // self is not cast to UnityEngine.Object here; it is passed through ObjectToGCHandle,
        // which sets property-block calls apart from the engine-object calls further down that
        // read m_CachedPtr.
        return GCHandledObjects.GCHandleToObject(MaterialPropertyBlock_CUSTOM_GetTextureDelegate(GCHandledObjects.ObjectToGCHandle(self), nameID));
    }

    /// <summary>
    /// Combines the vertices of several meshes under one name and returns the result as an object.
    /// </summary>
    public static unsafe object StaticBatchingUtility_CUSTOM_InternalCombineVertices(object meshes, string meshName)
    {
        if  (StaticBatchingUtility_CUSTOM_InternalCombineVerticesDelegate == null) StaticBatchingUtility_CUSTOM_InternalCombineVerticesDelegate = (D_102_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2483], typeof(D_102_delegateType));
        fixed(char* __meshName = meshName)
        {
            // meshes is an array, so it goes through ArrayToGCHandle, not ObjectToGCHandle;
            // meshName is pinned for the length of the call, like path above.
            return GCHandledObjects.GCHandleToObject(StaticBatchingUtility_CUSTOM_InternalCombineVerticesDelegate(GCHandledObjects.ArrayToGCHandle(meshes), (int)__meshName));
        }
    }

    /// <summary>
    /// Returns used heap size as a uint taken straight from the native side, with no null handling
    /// since the result is a value type.
    /// </summary>
    public static unsafe uint Profiler_Get_Custom_PropUsedHeapSize()
    {
        if (Profiler_Get_Custom_PropUsedHeapSizeDelegate == null) Profiler_Get_Custom_PropUsedHeapSizeDelegate = (D_103_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2484], typeof(D_103_delegateType));
        return Profiler_Get_Custom_PropUsedHeapSizeDelegate();
    }

    public static unsafe uint Profiler_CUSTOM_GetMonoHeapSize()
    {
        // The Mono heap size getters share D_103, a no-argument delegate returning uint; slot 2485
        // picks this one.
        if  (Profiler_CUSTOM_GetMonoHeapSizeDelegate == null) Profiler_CUSTOM_GetMonoHeapSizeDelegate = (D_103_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2485], typeof(D_103_delegateType));
        return Profiler_CUSTOM_GetMonoHeapSizeDelegate();
    }

    public static unsafe uint Profiler_CUSTOM_GetMonoUsedSize()
    {
        // Slot 2486 returns Mono used size; a uint caps the value at 4294967295.
        if  (Profiler_CUSTOM_GetMonoUsedSizeDelegate == null) Profiler_CUSTOM_GetMonoUsedSizeDelegate = (D_103_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2486], typeof(D_103_delegateType));
        return Profiler_CUSTOM_GetMonoUsedSizeDelegate();
    }

    public static unsafe uint Profiler_CUSTOM_GetTotalAllocatedMemory()
    {
        // Slot 2487 returns total allocated memory through the same D_103 shape.
        if  (Profiler_CUSTOM_GetTotalAllocatedMemoryDelegate == null) Profiler_CUSTOM_GetTotalAllocatedMemoryDelegate = (D_103_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2487], typeof(D_103_delegateType));
        return Profiler_CUSTOM_GetTotalAllocatedMemoryDelegate();
    }

    public static unsafe uint Profiler_CUSTOM_GetTotalUnusedReservedMemory()
    {
        // Slot 2488 returns unused reserved memory.
        if  (Profiler_CUSTOM_GetTotalUnusedReservedMemoryDelegate == null) Profiler_CUSTOM_GetTotalUnusedReservedMemoryDelegate = (D_103_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2488], typeof(D_103_delegateType));
        return Profiler_CUSTOM_GetTotalUnusedReservedMemoryDelegate();
    }

    public static unsafe uint Profiler_CUSTOM_GetTotalReservedMemory()
    {
        // Slot 2489 returns total reserved memory; this is the last D_103 method here.
        if  (Profiler_CUSTOM_GetTotalReservedMemoryDelegate == null) Profiler_CUSTOM_GetTotalReservedMemoryDelegate = (D_103_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2489], typeof(D_103_delegateType));
        return Profiler_CUSTOM_GetTotalReservedMemoryDelegate();
    }

    /// <summary>
    /// Passes a report id, a time value and a text object to the native side; nothing is returned,
    /// so any output must reach the caller through text.
    /// </summary>
    public static unsafe void CrashReport_CUSTOM_GetReportData(string id, int secondsSinceUnixEpoch, object text)
    {
        // D_104 is a three-int void delegate; each argument below is narrowed to an int before the
        // call.
        if (CrashReport_CUSTOM_GetReportDataDelegate == null) CrashReport_CUSTOM_GetReportDataDelegate = (D_104_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2490], typeof(D_104_delegateType));
        fixed(char* __id = id)
        {
            // id is sent as its pinned address, secondsSinceUnixEpoch unchanged, and text as an
            // ObjectToGCHandle value.
            CrashReport_CUSTOM_GetReportDataDelegate((int)__id, secondsSinceUnixEpoch, GCHandledObjects.ObjectToGCHandle(text));
        }
    }

    /// <summary>
    /// Assigns a buffer object to a named material property.
    /// </summary>
    public static unsafe void Material_CUSTOM_SetBuffer(object self, string propertyName, object buffer)
    {
        if  (Material_CUSTOM_SetBufferDelegate == null) Material_CUSTOM_SetBufferDelegate = (D_104_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2491], typeof(D_104_delegateType));
        fixed(char* __propertyName = propertyName)
        {
            // self is cast to UnityEngine.Object to read m_CachedPtr, and a null self sends 0. A
            // non-null self of another type throws InvalidCastException at the cast before any
            // native call.
            Material_CUSTOM_SetBufferDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)__propertyName, GCHandledObjects.ObjectToGCHandle(buffer));
        }
    }

    /// <summary>
    /// Sets one path of a polygon by index from an array of points.
    /// </summary>
    public static unsafe void Polygon2D_CUSTOM_SetPath(object self, int index, object points)
    {
        if  (Polygon2D_CUSTOM_SetPathDelegate == null) Polygon2D_CUSTOM_SetPathDelegate = (D_104_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2492], typeof(D_104_delegateType));
        // No string argument, so no fixed block is needed; points goes through ArrayToGCHandle.
        Polygon2D_CUSTOM_SetPathDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, index, GCHandledObjects.ArrayToGCHandle(points));
    }

    /// <summary>
    /// Sets a float array on a compute shader under a name.
    /// </summary>
    public static unsafe void ComputeShader_CUSTOM_Internal_SetFloats(object self, string name, object values)
    {
        if  (ComputeShader_CUSTOM_Internal_SetFloatsDelegate == null) ComputeShader_CUSTOM_Internal_SetFloatsDelegate = (D_104_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2493], typeof(D_104_delegateType));
        fixed(char* __name = name)
        {
            // name is pinned for the call and values is passed as an array handle; the int variant
            // below differs only in slot and cache field.
            ComputeShader_CUSTOM_Internal_SetFloatsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)__name, GCHandledObjects.ArrayToGCHandle(values));
        }
    }

    /// <summary>
    /// Sets an int array on a compute shader, using slot 2494.
    /// </summary>
    public static unsafe void ComputeShader_CUSTOM_Internal_SetInts(object self, string name, object values)
    {
        if  (ComputeShader_CUSTOM_Internal_SetIntsDelegate == null) ComputeShader_CUSTOM_Internal_SetIntsDelegate = (D_104_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2494], typeof(D_104_delegateType));
        fixed(char* __name = name)
        {
            // Same argument layout as the float variant: engine pointer, pinned name, array
            // handle.
            ComputeShader_CUSTOM_Internal_SetIntsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)__name, GCHandledObjects.ArrayToGCHandle(values));
        }
    }

    /// <summary>
    /// Sends a log message with a level and an optional context object.
    /// </summary>
    public static unsafe void Debug_CUSTOM_Internal_Log(int level, string msg, object obj)
    {
        if (Debug_CUSTOM_Internal_LogDelegate == null) Debug_CUSTOM_Internal_LogDelegate = (D_104_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2495], typeof(D_104_delegateType));
        fixed(char* __msg = msg)
        {
            // level passes through unchanged; obj goes through ObjectToGCHandle, so a context that
            // is not a UnityEngine.Object still fits without a cast.
            Debug_CUSTOM_Internal_LogDelegate(level, (int)__msg, GCHandledObjects.ObjectToGCHandle(obj));
        }
    }

    /// <summary>
    /// Sets start and end width on a line renderer.
    /// </summary>
    public static unsafe void LineRenderer_CUSTOM_INTERNAL_CALL_SetWidth(object self, float start, float end)
    {
        if  (LineRenderer_CUSTOM_INTERNAL_CALL_SetWidthDelegate == null) LineRenderer_CUSTOM_INTERNAL_CALL_SetWidthDelegate = (D_105_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2496], typeof(D_105_delegateType));
        // D_105 takes an int and two floats; the floats pass unchanged and a null self sends 0.
        LineRenderer_CUSTOM_INTERNAL_CALL_SetWidthDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, start, end);
    }

    /// <summary>
    /// Sets a texture coordinate for one texture unit.
    /// </summary>
    public static unsafe void GL_CUSTOM_MultiTexCoord2(int unit, float x, float y)
    {
        if  (GL_CUSTOM_MultiTexCoord2Delegate == null) GL_CUSTOM_MultiTexCoord2Delegate = (D_105_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2497], typeof(D_105_delegateType));
        // All three values go straight through, with no object marshaling or pinning.
        GL_CUSTOM_MultiTexCoord2Delegate(unit, x, y);
    }

    /// <summary>
    /// Reads a float property from a property block by name ID.
    /// </summary>
    public static unsafe float MaterialPropertyBlock_CUSTOM_GetFloat(object self, int nameID)
    {
        if  (MaterialPropertyBlock_CUSTOM_GetFloatDelegate == null) MaterialPropertyBlock_CUSTOM_GetFloatDelegate = (D_106_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2498], typeof(D_106_delegateType));
        // As in the texture getter above, self is passed as a handle, not as m_CachedPtr.
        return MaterialPropertyBlock_CUSTOM_GetFloatDelegate(GCHandledObjects.ObjectToGCHandle(self), nameID);
    }

    /// <summary>
    /// Draws a mesh with a material through one native call.
    /// </summary>
    public static unsafe void Graphics_CUSTOM_Internal_DrawMeshTR(int arguments, object properties, object material, object mesh, object camera)
    {
        if  (Graphics_CUSTOM_Internal_DrawMeshTRDelegate == null) Graphics_CUSTOM_Internal_DrawMeshTRDelegate = (D_107_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2499], typeof(D_107_delegateType));
        // properties is sent as a handle while material, mesh and camera are each sent as
        // m_CachedPtr or 0; a null camera therefore reaches the native side as 0.
        Graphics_CUSTOM_Internal_DrawMeshTRDelegate(arguments, GCHandledObjects.ObjectToGCHandle(properties), material != null ? ((UnityEngine.Object)material).m_CachedPtr : 0, mesh != null ? ((UnityEngine.Object)mesh).m_CachedPtr : 0, camera != null ? ((UnityEngine.Object)camera).m_CachedPtr : 0);
    }

    /// <summary>
    /// Slot 2500 draws through the same five-argument D_107 shape as the call above; only the entry
    /// and cache field differ.
    /// </summary>
    public static unsafe void Graphics_CUSTOM_Internal_DrawMeshMatrix(int arguments, object properties, object material, object mesh, object camera)
    {
        if  (Graphics_CUSTOM_Internal_DrawMeshMatrixDelegate == null) Graphics_CUSTOM_Internal_DrawMeshMatrixDelegate = (D_107_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2500], typeof(D_107_delegateType));
        // Argument order must match D_107 exactly, since every value is an int, float or bool and
        // a swap would not be caught by the compiler.
        Graphics_CUSTOM_Internal_DrawMeshMatrixDelegate(arguments, GCHandledObjects.ObjectToGCHandle(properties), material != null ? ((UnityEngine.Object)material).m_CachedPtr : 0, mesh != null ? ((UnityEngine.Object)mesh).m_CachedPtr : 0, camera != null ? ((UnityEngine.Object)camera).m_CachedPtr : 0);
    }

    /// <summary>
    /// Blits from source to dest with a material, pass and a flag.
    /// </summary>
    public static unsafe void Graphics_CUSTOM_Internal_BlitMaterial(object source, object dest, object mat, int pass, bool setRT)
    {
        if  (Graphics_CUSTOM_Internal_BlitMaterialDelegate == null) Graphics_CUSTOM_Internal_BlitMaterialDelegate = (D_108_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2501], typeof(D_108_delegateType));
        // Each of the three engine objects becomes its cached pointer or 0; pass and setRT pass
        // unchanged.
        Graphics_CUSTOM_Internal_BlitMaterialDelegate(source != null ? ((UnityEngine.Object)source).m_CachedPtr : 0, dest != null ? ((UnityEngine.Object)dest).m_CachedPtr : 0, mat != null ? ((UnityEngine.Object)mat).m_CachedPtr : 0, pass, setRT);
    }

    /// <summary>
    /// Reads pixels into a texture at a destination offset.
    /// </summary>
    public static unsafe void Texture2D_CUSTOM_INTERNAL_CALL_ReadPixels(object self, int source, int destX, int destY, bool recalculateMipMaps)
    {
        if  (Texture2D_CUSTOM_INTERNAL_CALL_ReadPixelsDelegate == null) Texture2D_CUSTOM_INTERNAL_CALL_ReadPixelsDelegate = (D_108_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2502], typeof(D_108_delegateType));
        // Shares D_108 with the blit above; source is already an int here and is passed as is.
        Texture2D_CUSTOM_INTERNAL_CALL_ReadPixelsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, source, destX, destY, recalculateMipMaps);
    }

    /// <summary>
    /// Blits using a material and an array of offsets.
    /// </summary>
    public static unsafe void Graphics_CUSTOM_Internal_BlitMultiTap(object source, object dest, object mat, object offsets)
    {
        if  (Graphics_CUSTOM_Internal_BlitMultiTapDelegate == null) Graphics_CUSTOM_Internal_BlitMultiTapDelegate = (D_109_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2503], typeof(D_109_delegateType));
        // offsets goes through ArrayToGCHandle; the other three arguments are engine pointers or
        // 0.
        Graphics_CUSTOM_Internal_BlitMultiTapDelegate(source != null ? ((UnityEngine.Object)source).m_CachedPtr : 0, dest != null ? ((UnityEngine.Object)dest).m_CachedPtr : 0, mat != null ? ((UnityEngine.Object)mat).m_CachedPtr : 0, GCHandledObjects.ArrayToGCHandle(offsets));
    }

    /// <summary>
    /// Fills coefficients with an interpolated light probe result for a renderer at a position.
    /// </summary>
    public static unsafe void LightProbes_CUSTOM_INTERNAL_CALL_GetInterpolatedLightProbe(object self, int position, object renderer, object coefficients)
    {
        if  (LightProbes_CUSTOM_INTERNAL_CALL_GetInterpolatedLightProbeDelegate == null) LightProbes_CUSTOM_INTERNAL_CALL_GetInterpolatedLightProbeDelegate = (D_109_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2504], typeof(D_109_delegateType));
        // coefficients is passed as an array handle, which lets the native side write into it for
        // the caller to read.
        LightProbes_CUSTOM_INTERNAL_CALL_GetInterpolatedLightProbeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, position, renderer != null ? ((UnityEngine.Object)renderer).m_CachedPtr : 0, GCHandledObjects.ArrayToGCHandle(coefficients));
    }

    /// <summary>
    /// Binds a buffer to a named slot of one compute shader kernel.
    /// </summary>
    public static unsafe void ComputeShader_CUSTOM_SetBuffer(object self, int kernelIndex, string name, object buffer)
    {
        if  (ComputeShader_CUSTOM_SetBufferDelegate == null) ComputeShader_CUSTOM_SetBufferDelegate = (D_109_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2505], typeof(D_109_delegateType));
        fixed(char* __name = name)
        {
            // name is pinned only for this call; buffer goes through ObjectToGCHandle, not as an
            // engine pointer.
            ComputeShader_CUSTOM_SetBufferDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, kernelIndex, (int)__name, GCHandledObjects.ObjectToGCHandle(buffer));
        }
    }

    /// <summary>
    /// Tests bounds against an array of planes and returns the native bool.
    /// </summary>
    public static unsafe bool GeometryUtility_CUSTOM_INTERNAL_CALL_TestPlanesAABB(object planes, int bounds)
    {
        if  (GeometryUtility_CUSTOM_INTERNAL_CALL_TestPlanesAABBDelegate == null) GeometryUtility_CUSTOM_INTERNAL_CALL_TestPlanesAABBDelegate = (D_110_delegateType)Marshal.GetDelegateForFunctionPointer((IntPtr)funcPointers[2506], typeof(D_110_delegateType));
        // planes goes through ArrayToGCHandle and bounds passes unchanged; the bool result is
        // returned with no further checks.
        return GeometryUtility_CUSTOM_INTERNAL_CALL_TestPlanesAABBDelegate(GCHandledObjects.ArrayToGCHandle(planes), bounds);
    }

    }
}
