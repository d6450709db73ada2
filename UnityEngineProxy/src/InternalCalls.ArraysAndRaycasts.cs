/*
 * Forwards calls into native functions through a table of function pointers, with one static thunk
 * for each table entry. On its first use, each method reads an 8-byte address at a fixed byte
 * offset from funcPointers. It wraps that address with Marshal.GetDelegateForFunctionPointer and
 * keeps the delegate in a static field, so later calls skip the lookup. Arguments are flattened
 * into plain values: a UnityEngine.Object becomes its m_CachedPtr (0 for null), a string becomes
 * the address of its pinned first character, and other managed values become handles from
 * WinRTBridge.GCHandledObjects. Results come back as a bool, as an object rebuilt from a returned
 * handle, or as a struct the native side fills through a stack address.
 */
namespace UnityEngineProxy
{
    using System;

    public static partial class InternalCalls
    {
        /// <summary>
        /// Sets an array-valued property on a native object. The receiver is reduced to its
        /// m_CachedPtr, and the array is passed as the handle that ArrayToGCHandle makes for it.
        /// </summary>
        public static unsafe void ParticleEmitter_Set_Custom_PropParticles(object self, object paramValue)
        {
            // The delegate field stays null until the first call, so the pointer table is read and
            // marshaled once per method and every later call reuses the cached delegate.
            if ((ParticleEmitter_Set_Custom_PropParticlesDelegate == null))
            {
                // funcPointers is cast to byte* so that + 16408 counts bytes, then to long* so
                // that 8 bytes are read there as the function address. Neighbouring thunks are 8
                // bytes apart: this one reads at 16408 and the next at 16416.
                ParticleEmitter_Set_Custom_PropParticlesDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16408))), typeof(D_45_delegateType))));
            }
            // A null self sends 0 in place of a pointer. A non-null self that is not a
            // UnityEngine.Object makes the cast throw InvalidCastException before the native
            // function is reached.
            ParticleEmitter_Set_Custom_PropParticlesDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Same shape as the particle emitter setter, taking its function address from the slot at
        /// 16416, one 8-byte step after the previous entry.
        /// </summary>
        public static unsafe void ParticleAnimator_Set_Custom_PropColorAnimation(object self, object paramValue)
        {
            if ((ParticleAnimator_Set_Custom_PropColorAnimationDelegate == null))
            {
                ParticleAnimator_Set_Custom_PropColorAnimationDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16416))), typeof(D_45_delegateType))));
            }
            // paramValue goes through ArrayToGCHandle, so the native function receives a handle
            // value rather than the array reference or its elements.
            ParticleAnimator_Set_Custom_PropColorAnimationDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Array property setter for a particle renderer, reading its entry at 16424; self and the
        /// array are converted exactly as in the two setters before it.
        /// </summary>
        public static unsafe void ParticleRenderer_Set_Custom_PropUvTiles(object self, object paramValue)
        {
            if ((ParticleRenderer_Set_Custom_PropUvTilesDelegate == null))
            {
                ParticleRenderer_Set_Custom_PropUvTilesDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16424))), typeof(D_45_delegateType))));
            }
            // Argument order is receiver pointer first, then the array handle, matching the order
            // the other setters sharing D_45_delegateType use.
            ParticleRenderer_Set_Custom_PropUvTilesDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Unlike the property setters, this call has no receiver object; the caller's index takes
        /// the first argument position that m_CachedPtr fills elsewhere.
        /// </summary>
        public static unsafe void Graphics_CUSTOM_Internal_SetRandomWriteTargetBuffer(int index, object uav)
        {
            if ((Graphics_CUSTOM_Internal_SetRandomWriteTargetBufferDelegate == null))
            {
                Graphics_CUSTOM_Internal_SetRandomWriteTargetBufferDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16432))), typeof(D_45_delegateType))));
            }
            // index is forwarded without any range check here. uav is wrapped with
            // ObjectToGCHandle instead of ArrayToGCHandle, so it is handled as a single object.
            Graphics_CUSTOM_Internal_SetRandomWriteTargetBufferDelegate(index, WinRTBridge.GCHandledObjects.ObjectToGCHandle(uav));
        }
        
        /// <summary>
        /// Array setter for light probe coefficients; its delegate is cached in its own field, so
        /// each thunk pays the pointer lookup once, independently of the others.
        /// </summary>
        public static unsafe void LightProbes_Set_Custom_PropCoefficients(object self, object paramValue)
        {
            if ((LightProbes_Set_Custom_PropCoefficientsDelegate == null))
            {
                LightProbes_Set_Custom_PropCoefficientsDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16440))), typeof(D_45_delegateType))));
            }
            // Whatever array paramValue holds is handed on as a handle; any check of its length or
            // element type is left to the native side.
            LightProbes_Set_Custom_PropCoefficientsDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Sets a border property; the cached delegate comes from the slot at 16448.
        /// </summary>
        public static unsafe void GUITexture_Set_Custom_PropBorder(object self, object paramValue)
        {
            if ((GUITexture_Set_Custom_PropBorderDelegate == null))
            {
                GUITexture_Set_Custom_PropBorderDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16448))), typeof(D_45_delegateType))));
            }
            // Here paramValue goes through ObjectToGCHandle rather than ArrayToGCHandle, unlike
            // most setters in this group, so the value is passed as one object.
            GUITexture_Set_Custom_PropBorderDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ObjectToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Sets the list of font names on a font object; the names array reaches the native side
        /// only as a handle.
        /// </summary>
        public static unsafe void Font_Set_Custom_PropFontNames(object self, object paramValue)
        {
            if ((Font_Set_Custom_PropFontNamesDelegate == null))
            {
                Font_Set_Custom_PropFontNamesDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16456))), typeof(D_45_delegateType))));
            }
            // The strings inside the array are not pinned one by one here, unlike the
            // single-string parameters further down; only the array handle is passed.
            Font_Set_Custom_PropFontNamesDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Sets character info on a font; it reads the slot at 16464, directly after the font names
        /// setter at 16456.
        /// </summary>
        public static unsafe void Font_Set_Custom_PropCharacterInfo(object self, object paramValue)
        {
            if ((Font_Set_Custom_PropCharacterInfoDelegate == null))
            {
                Font_Set_Custom_PropCharacterInfoDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16464))), typeof(D_45_delegateType))));
            }
            // Passing a null self still calls the native function, with 0 as the receiver pointer.
            Font_Set_Custom_PropCharacterInfoDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Hands a block of raw data to a texture object; data is converted with ArrayToGCHandle
        /// and no size is passed alongside it.
        /// </summary>
        public static unsafe void Texture2D_CUSTOM_LoadRawTextureData(object self, object data)
        {
            if ((Texture2D_CUSTOM_LoadRawTextureDataDelegate == null))
            {
                Texture2D_CUSTOM_LoadRawTextureDataDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16472))), typeof(D_45_delegateType))));
            }
            // The receiver pointer comes first and the data handle second, matching the other
            // D_45_delegateType setters.
            Texture2D_CUSTOM_LoadRawTextureDataDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(data));
        }
        
        /// <summary>
        /// Passes an array of LOD entries to a LOD group; the method returns nothing, so no success
        /// value reaches the caller.
        /// </summary>
        public static unsafe void LODGroup_CUSTOM_SetLODS(object self, object scriptingLODs)
        {
            if ((LODGroup_CUSTOM_SetLODSDelegate == null))
            {
                LODGroup_CUSTOM_SetLODSDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16480))), typeof(D_45_delegateType))));
            }
            // scriptingLODs is wrapped by ArrayToGCHandle; the conversion happens on every call,
            // while the delegate is created only once.
            LODGroup_CUSTOM_SetLODSDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(scriptingLODs));
        }
        
        /// <summary>
        /// Sets probe positions on a light probe group, using the entry at 16488.
        /// </summary>
        public static unsafe void LightProbeGroup_Set_Custom_PropProbePositions(object self, object paramValue)
        {
            if ((LightProbeGroup_Set_Custom_PropProbePositionsDelegate == null))
            {
                LightProbeGroup_Set_Custom_PropProbePositionsDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16488))), typeof(D_45_delegateType))));
            }
            // The receiver is reduced to its m_CachedPtr, and the positions array travels as a
            // handle.
            LightProbeGroup_Set_Custom_PropProbePositionsDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Sets a global shader buffer by property name. There is no receiver object: the name
        /// string takes the first argument and the buffer takes the second.
        /// </summary>
        public static unsafe void Shader_CUSTOM_SetGlobalBuffer(string propertyName, object buffer)
        {
            if ((Shader_CUSTOM_SetGlobalBufferDelegate == null))
            {
                Shader_CUSTOM_SetGlobalBufferDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16496))), typeof(D_45_delegateType))));
            }
            // fixed pins propertyName so the garbage collector cannot move it while native code
            // reads it; for a null string the pointer is null, so 0 is sent. The pin is released
            // when the block exits.
            fixed (char* precalcAddr = propertyName)
            {
                // The pinned character address is passed as an int, and buffer is converted with
                // ObjectToGCHandle, not the array helper.
                Shader_CUSTOM_SetGlobalBufferDelegate(((int)(precalcAddr)), WinRTBridge.GCHandledObjects.ObjectToGCHandle(buffer));
            }
        }
        
        /// <summary>
        /// Sets the shader keywords of a material; the keyword array goes through ArrayToGCHandle
        /// like the other array setters.
        /// </summary>
        public static unsafe void Material_Set_Custom_PropShaderKeywords(object self, object paramValue)
        {
            if ((Material_Set_Custom_PropShaderKeywordsDelegate == null))
            {
                Material_Set_Custom_PropShaderKeywordsDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16504))), typeof(D_45_delegateType))));
            }
            // Only the array handle is passed; the individual keyword strings are not pinned here.
            Material_Set_Custom_PropShaderKeywordsDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Sets the point array of a 2D polygon, using the slot at 16512.
        /// </summary>
        public static unsafe void Polygon2D_Set_Custom_PropPoints(object self, object paramValue)
        {
            if ((Polygon2D_Set_Custom_PropPointsDelegate == null))
            {
                Polygon2D_Set_Custom_PropPointsDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16512))), typeof(D_45_delegateType))));
            }
            // A null self sends 0 as the receiver, and the points are passed only as the handle
            // ArrayToGCHandle returns.
            Polygon2D_Set_Custom_PropPointsDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Sets per-layer cull distances on a camera; the distances array is passed as a handle,
        /// with no count or length check here.
        /// </summary>
        public static unsafe void Camera_Set_Custom_PropLayerCullDistances(object self, object paramValue)
        {
            if ((Camera_Set_Custom_PropLayerCullDistancesDelegate == null))
            {
                Camera_Set_Custom_PropLayerCullDistancesDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16520))), typeof(D_45_delegateType))));
            }
            // Receiver first, array handle second, the same layout as every D_45_delegateType
            // setter in this group.
            Camera_Set_Custom_PropLayerCullDistancesDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), WinRTBridge.GCHandledObjects.ArrayToGCHandle(paramValue));
        }
        
        /// <summary>
        /// Writes a byte array to a path. The path is pinned for the call, and the bytes are passed
        /// as an array handle.
        /// </summary>
        public static unsafe void File_CUSTOM_WriteAllBytes(string path, object bytes)
        {
            if ((File_CUSTOM_WriteAllBytesDelegate == null))
            {
                File_CUSTOM_WriteAllBytesDelegate = ((D_45_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16528))), typeof(D_45_delegateType))));
            }
            // The pin keeps path at a fixed address for the native call. A null path gives a null
            // pointer, which is passed on as 0.
            fixed (char* precalcAddr = path)
            {
                // Both values are computed inside the fixed block, so the path address stays valid
                // until the native call returns.
                File_CUSTOM_WriteAllBytesDelegate(((int)(precalcAddr)), WinRTBridge.GCHandledObjects.ArrayToGCHandle(bytes));
            }
        }
        
        /// <summary>
        /// Toggles enabled fading with a duration. It uses D_46_delegateType, the first signature
        /// here with a bool and a float after the receiver.
        /// </summary>
        public static unsafe void SkinnedCloth_CUSTOM_SetEnabledFading(object self, bool enabled, float interpolationTime)
        {
            if ((SkinnedCloth_CUSTOM_SetEnabledFadingDelegate == null))
            {
                SkinnedCloth_CUSTOM_SetEnabledFadingDelegate = ((D_46_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16536))), typeof(D_46_delegateType))));
            }
            // enabled and interpolationTime are forwarded as they are; no clamping or validation
            // of the time value happens here.
            SkinnedCloth_CUSTOM_SetEnabledFadingDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), enabled, interpolationTime);
        }
        
        /// <summary>
        /// Performs a 2D raycast through D_47_delegateType. All four int parameters are forwarded
        /// unchanged, and the native bool becomes the return value.
        /// </summary>
        public static unsafe bool Physics2D_CUSTOM_INTERNAL_CALL_Internal_Raycast(int pointA, int pointB, int hitInfo, int layermask)
        {
            if ((Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastDelegate == null))
            {
                Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastDelegate = ((D_47_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16544))), typeof(D_47_delegateType))));
            }
            // The int arguments are not interpreted here; the caller is responsible for what each
            // one holds.
            return Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastDelegate(pointA, pointB, hitInfo, layermask);
        }
        
        /// <summary>
        /// Navigation mesh raycast with the same four-int-in, bool-out shape as the 2D raycast; it
        /// reads its entry at 16552.
        /// </summary>
        public static unsafe bool NavMesh_CUSTOM_INTERNAL_CALL_Raycast(int sourcePosition, int targetPosition, int hit, int passableMask)
        {
            if ((NavMesh_CUSTOM_INTERNAL_CALL_RaycastDelegate == null))
            {
                NavMesh_CUSTOM_INTERNAL_CALL_RaycastDelegate = ((D_47_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16552))), typeof(D_47_delegateType))));
            }
            // The result comes straight from the native delegate with no conversion.
            return NavMesh_CUSTOM_INTERNAL_CALL_RaycastDelegate(sourcePosition, targetPosition, hit, passableMask);
        }
        
        /// <summary>
        /// Plays a movie from a path. It shares D_47_delegateType with the raycasts, but its first
        /// argument is a pinned string address instead of an int value.
        /// </summary>
        public static unsafe bool Handheld_CUSTOM_INTERNAL_CALL_PlayFullScreenMovie(string path, int bgColor, int controlMode, int scalingMode)
        {
            if ((Handheld_CUSTOM_INTERNAL_CALL_PlayFullScreenMovieDelegate == null))
            {
                Handheld_CUSTOM_INTERNAL_CALL_PlayFullScreenMovieDelegate = ((D_47_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16560))), typeof(D_47_delegateType))));
            }
            // path stays pinned for the duration of the native call, since that call may read the
            // characters.
            fixed (char* precalcAddr = path)
            {
                // The result is taken while the string is still pinned; leaving the block then
                // releases the pin and returns the stored value.
                bool ret = Handheld_CUSTOM_INTERNAL_CALL_PlayFullScreenMovieDelegate(((int)(precalcAddr)), bgColor, controlMode, scalingMode);
                return ret;
            }
        }
        
        /// <summary>
        /// Two-point 2D test that returns only a bool. It uses D_48_delegateType, where three
        /// arguments replace the four of D_47.
        /// </summary>
        public static unsafe bool Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastTest(int pointA, int pointB, int layermask)
        {
            if ((Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastTestDelegate == null))
            {
                Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastTestDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16568))), typeof(D_48_delegateType))));
            }
            // pointA, pointB and layermask are forwarded in the same order they are received.
            return Physics2D_CUSTOM_INTERNAL_CALL_Internal_RaycastTestDelegate(pointA, pointB, layermask);
        }
        
        /// <summary>
        /// Agent raycast: the receiver becomes its m_CachedPtr, followed by two ints passed through
        /// unchanged.
        /// </summary>
        public static unsafe bool NavMeshAgent_CUSTOM_INTERNAL_CALL_Raycast(object self, int targetPosition, int hit)
        {
            if ((NavMeshAgent_CUSTOM_INTERNAL_CALL_RaycastDelegate == null))
            {
                NavMeshAgent_CUSTOM_INTERNAL_CALL_RaycastDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16576))), typeof(D_48_delegateType))));
            }
            // A null self sends 0 as the agent pointer, so the native function is called even
            // without an agent.
            return NavMeshAgent_CUSTOM_INTERNAL_CALL_RaycastDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), targetPosition, hit);
        }
        
        /// <summary>
        /// Finds the closest edge, with three ints in and a bool out, reading its entry at 16584.
        /// </summary>
        public static unsafe bool NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdge(int sourcePosition, int hit, int passableMask)
        {
            if ((NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdgeDelegate == null))
            {
                NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdgeDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16584))), typeof(D_48_delegateType))));
            }
            // The bool result is returned as-is; there is no managed-side fallback value.
            return NavMesh_CUSTOM_INTERNAL_CALL_FindClosestEdgeDelegate(sourcePosition, hit, passableMask);
        }
        
        /// <summary>
        /// Replaces a clip by name. Two objects become m_CachedPtr values, and the name string is
        /// pinned between them.
        /// </summary>
        public static unsafe bool AnimationSet_CUSTOM_ReplaceClip(object self, string name, object overrideClip)
        {
            if ((AnimationSet_CUSTOM_ReplaceClipDelegate == null))
            {
                AnimationSet_CUSTOM_ReplaceClipDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16592))), typeof(D_48_delegateType))));
            }
            // name is pinned so its characters stay put while native code reads them; a null name
            // gives 0.
            fixed (char* precalcAddr = name)
            {
                // overrideClip is converted like self, so a null clip is passed as 0 rather than
                // causing an exception.
                bool ret = AnimationSet_CUSTOM_ReplaceClipDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), ((int)(precalcAddr)), ((overrideClip != null) ? ((UnityEngine.Object)(overrideClip)).m_CachedPtr : 0));
                return ret;
            }
        }
        
        /// <summary>
        /// Plays an animation by name with a mode value, using the string-pinning pattern of the
        /// other name-based calls.
        /// </summary>
        public static unsafe bool Animation_CUSTOM_Play(object self, string animation, int mode)
        {
            if ((Animation_CUSTOM_PlayDelegate == null))
            {
                Animation_CUSTOM_PlayDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16600))), typeof(D_48_delegateType))));
            }
            // The pin covers only the native call. Once it returns, the string may move again.
            fixed (char* precalcAddr = animation)
            {
                // mode is forwarded as a plain int after the receiver pointer and the name
                // address.
                bool ret = Animation_CUSTOM_PlayDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), ((int)(precalcAddr)), mode);
                return ret;
            }
        }
        
        /// <summary>
        /// Hit test against a screen position. Both self and camera are reduced to m_CachedPtr, and
        /// screenPosition is an int passed unchanged.
        /// </summary>
        public static unsafe bool GUIElement_CUSTOM_INTERNAL_CALL_HitTest(object self, int screenPosition, object camera)
        {
            if ((GUIElement_CUSTOM_INTERNAL_CALL_HitTestDelegate == null))
            {
                GUIElement_CUSTOM_INTERNAL_CALL_HitTestDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16608))), typeof(D_48_delegateType))));
            }
            // A null camera is sent as 0, in the same way as a null receiver.
            return GUIElement_CUSTOM_INTERNAL_CALL_HitTestDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), screenPosition, ((camera != null) ? ((UnityEngine.Object)(camera)).m_CachedPtr : 0));
        }
        
        /// <summary>
        /// Resizes a texture to width and height. Neither dimension is checked here, so zero or
        /// negative values reach the native side unchanged.
        /// </summary>
        public static unsafe bool Texture2D_CUSTOM_Internal_ResizeWH(object self, int width, int height)
        {
            if ((Texture2D_CUSTOM_Internal_ResizeWHDelegate == null))
            {
                Texture2D_CUSTOM_Internal_ResizeWHDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16616))), typeof(D_48_delegateType))));
            }
            // The native bool result is returned directly to the caller.
            return Texture2D_CUSTOM_Internal_ResizeWHDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), width, height);
        }
        
        /// <summary>
        /// Ray versus bounds intersection with three int arguments, passed straight through in
        /// order.
        /// </summary>
        public static unsafe bool Bounds_CUSTOM_INTERNAL_CALL_Internal_IntersectRay(int ray, int bounds, int distance)
        {
            if ((Bounds_CUSTOM_INTERNAL_CALL_Internal_IntersectRayDelegate == null))
            {
                Bounds_CUSTOM_INTERNAL_CALL_Internal_IntersectRayDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16624))), typeof(D_48_delegateType))));
            }
            // Each int is handed over as received; any meaning they carry is set by the caller.
            return Bounds_CUSTOM_INTERNAL_CALL_Internal_IntersectRayDelegate(ray, bounds, distance);
        }
        
        /// <summary>
        /// Renders a camera into a cubemap passed as an object, and returns the native bool. It
        /// reads the entry at 16632.
        /// </summary>
        public static unsafe bool Camera_CUSTOM_Internal_RenderToCubemapRT(object self, object cubemap, int faceMask)
        {
            if ((Camera_CUSTOM_Internal_RenderToCubemapRTDelegate == null))
            {
                Camera_CUSTOM_Internal_RenderToCubemapRTDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16632))), typeof(D_48_delegateType))));
            }
            // cubemap is converted through m_CachedPtr like self, so a non-Object value throws
            // InvalidCastException before the call.
            return Camera_CUSTOM_Internal_RenderToCubemapRTDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), ((cubemap != null) ? ((UnityEngine.Object)(cubemap)).m_CachedPtr : 0), faceMask);
        }
        
        /// <summary>
        /// Same argument layout as the previous cubemap render, but it reads the next slot at
        /// 16640, so it calls a different native function.
        /// </summary>
        public static unsafe bool Camera_CUSTOM_Internal_RenderToCubemapTexture(object self, object cubemap, int faceMask)
        {
            if ((Camera_CUSTOM_Internal_RenderToCubemapTextureDelegate == null))
            {
                Camera_CUSTOM_Internal_RenderToCubemapTextureDelegate = ((D_48_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16640))), typeof(D_48_delegateType))));
            }
            // faceMask is passed through without any bit checks.
            return Camera_CUSTOM_Internal_RenderToCubemapTextureDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), ((cubemap != null) ? ((UnityEngine.Object)(cubemap)).m_CachedPtr : 0), faceMask);
        }
        
        /// <summary>
        /// Line cast that returns a managed array. D_49_delegateType returns a handle, which
        /// GCHandleToPinnedArrayObject turns back into an object.
        /// </summary>
        public static unsafe object Physics2D_CUSTOM_INTERNAL_CALL_LinecastAll(int start, int end, int layerMask)
        {
            if ((Physics2D_CUSTOM_INTERNAL_CALL_LinecastAllDelegate == null))
            {
                Physics2D_CUSTOM_INTERNAL_CALL_LinecastAllDelegate = ((D_49_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16648))), typeof(D_49_delegateType))));
            }
            // The native return value is not used directly; it is converted back into an object
            // before it goes to the caller.
            return WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(Physics2D_CUSTOM_INTERNAL_CALL_LinecastAllDelegate(start, end, layerMask));
        }
        
        /// <summary>
        /// Reads cubemap pixels for a face and mip level, which are forwarded as ints without range
        /// checks.
        /// </summary>
        public static unsafe object Cubemap_CUSTOM_GetPixels(object self, int face, int miplevel)
        {
            if ((Cubemap_CUSTOM_GetPixelsDelegate == null))
            {
                Cubemap_CUSTOM_GetPixelsDelegate = ((D_49_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16656))), typeof(D_49_delegateType))));
            }
            // The returned handle is converted with GCHandleToPinnedArrayObject, like the line
            // cast.
            return WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(Cubemap_CUSTOM_GetPixelsDelegate(((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0), face, miplevel));
        }
        
        /// <summary>
        /// Instantiates from a source object with pos and rot ints. A null data value is passed as
        /// 0.
        /// </summary>
        public static unsafe object Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingle(object data, int pos, int rot)
        {
            if ((Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingleDelegate == null))
            {
                Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingleDelegate = ((D_49_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16664))), typeof(D_49_delegateType))));
            }
            // Unlike the two array-returning calls, the result goes through GCHandleToObject,
            // giving a single object rather than an array.
            return WinRTBridge.GCHandledObjects.GCHandleToObject(Object_CUSTOM_INTERNAL_CALL_Internal_InstantiateSingleDelegate(((data != null) ? ((UnityEngine.Object)(data)).m_CachedPtr : 0), pos, rot));
        }
        
        /// <summary>
        /// Struct getter. The native side writes the value into memory owned by this frame instead
        /// of returning it.
        /// </summary>
        public static unsafe object HingeJoint2D_Get_Custom_PropMotor(object self)
        {
            // ret starts as default(JointMotor2D). If the native function does not write into it,
            // the caller gets the all-default struct.
            UnityEngine.JointMotor2D ret = default(UnityEngine.JointMotor2D);
            if ((HingeJoint2D_Get_Custom_PropMotorDelegate == null))
            {
                HingeJoint2D_Get_Custom_PropMotorDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16672))), typeof(D_50_delegateType))));
            }
            // The address of the local struct is passed first and the receiver second, the reverse
            // of the setters' order. ret is a stack local, so the address stays fixed during the
            // call.
            HingeJoint2D_Get_Custom_PropMotorDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            // Returning the struct as object boxes it, so the caller gets a copy of what the
            // native side wrote.
            return ret;
        }
        
        /// <summary>
        /// Same out-buffer pattern, with a JointAngleLimits2D as the buffer, reading the entry at
        /// 16680.
        /// </summary>
        public static unsafe object HingeJoint2D_Get_Custom_PropLimits(object self)
        {
            UnityEngine.JointAngleLimits2D ret = default(UnityEngine.JointAngleLimits2D);
            if ((HingeJoint2D_Get_Custom_PropLimitsDelegate == null))
            {
                HingeJoint2D_Get_Custom_PropLimitsDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16680))), typeof(D_50_delegateType))));
            }
            // The native function is given the address of ret and fills it in place.
            HingeJoint2D_Get_Custom_PropLimitsDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
        
        /// <summary>
        /// Motor getter for a slider joint. The buffer type matches the hinge joint motor getter,
        /// but the entry is at 16688.
        /// </summary>
        public static unsafe object SliderJoint2D_Get_Custom_PropMotor(object self)
        {
            UnityEngine.JointMotor2D ret = default(UnityEngine.JointMotor2D);
            if ((SliderJoint2D_Get_Custom_PropMotorDelegate == null))
            {
                SliderJoint2D_Get_Custom_PropMotorDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16688))), typeof(D_50_delegateType))));
            }
            // The stack address of ret goes first and the receiver pointer second, as in the other
            // D_50_delegateType getters.
            SliderJoint2D_Get_Custom_PropMotorDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
        
        /// <summary>
        /// Reads translation limits into a JointTranslationLimits2D local.
        /// </summary>
        public static unsafe object SliderJoint2D_Get_Custom_PropLimits(object self)
        {
            UnityEngine.JointTranslationLimits2D ret = default(UnityEngine.JointTranslationLimits2D);
            if ((SliderJoint2D_Get_Custom_PropLimitsDelegate == null))
            {
                SliderJoint2D_Get_Custom_PropLimitsDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16696))), typeof(D_50_delegateType))));
            }
            // A null self still triggers the call, with 0 as the receiver.
            SliderJoint2D_Get_Custom_PropLimitsDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
        
        /// <summary>
        /// Fetches data about the current off-mesh link into an OffMeshLinkData local.
        /// </summary>
        public static unsafe object NavMeshAgent_CUSTOM_GetCurrentOffMeshLinkDataInternal(object self)
        {
            UnityEngine.OffMeshLinkData ret = default(UnityEngine.OffMeshLinkData);
            if ((NavMeshAgent_CUSTOM_GetCurrentOffMeshLinkDataInternalDelegate == null))
            {
                NavMeshAgent_CUSTOM_GetCurrentOffMeshLinkDataInternalDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16704))), typeof(D_50_delegateType))));
            }
            // The native function writes through the passed address, and the filled struct is then
            // boxed and returned.
            NavMeshAgent_CUSTOM_GetCurrentOffMeshLinkDataInternalDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
        
        /// <summary>
        /// Same as the current-link getter, but it reads the slot at 16712 to fetch data about the
        /// next link.
        /// </summary>
        public static unsafe object NavMeshAgent_CUSTOM_GetNextOffMeshLinkDataInternal(object self)
        {
            UnityEngine.OffMeshLinkData ret = default(UnityEngine.OffMeshLinkData);
            if ((NavMeshAgent_CUSTOM_GetNextOffMeshLinkDataInternalDelegate == null))
            {
                NavMeshAgent_CUSTOM_GetNextOffMeshLinkDataInternalDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16712))), typeof(D_50_delegateType))));
            }
            // The struct layout has to match what the native function writes, because only its
            // address is shared.
            NavMeshAgent_CUSTOM_GetNextOffMeshLinkDataInternalDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
        
        /// <summary>
        /// Reads the animator's position delta into a Vector3 on the stack.
        /// </summary>
        public static unsafe object Animator_Get_Custom_PropDeltaPosition(object self)
        {
            UnityEngine.Vector3 ret = default(UnityEngine.Vector3);
            if ((Animator_Get_Custom_PropDeltaPositionDelegate == null))
            {
                Animator_Get_Custom_PropDeltaPositionDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16720))), typeof(D_50_delegateType))));
            }
            // ret is written in place through its address, and the boxed copy is what the caller
            // receives.
            Animator_Get_Custom_PropDeltaPositionDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
        
        /// <summary>
        /// Rotation counterpart of the position delta getter, using a Quaternion buffer and the
        /// slot at 16728, the last one in this group.
        /// </summary>
        public static unsafe object Animator_Get_Custom_PropDeltaRotation(object self)
        {
            UnityEngine.Quaternion ret = default(UnityEngine.Quaternion);
            if ((Animator_Get_Custom_PropDeltaRotationDelegate == null))
            {
                Animator_Get_Custom_PropDeltaRotationDelegate = ((D_50_delegateType)(System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new System.IntPtr(*((long*)(((byte*)(funcPointers)) 
                                + 16728))), typeof(D_50_delegateType))));
            }
            // The address of ret comes before the receiver pointer, and the value is returned as a
            // boxed object.
            Animator_Get_Custom_PropDeltaRotationDelegate(((int)(&(ret))), ((self != null) ? ((UnityEngine.Object)(self)).m_CachedPtr : 0));
            return ret;
        }
    }
}
