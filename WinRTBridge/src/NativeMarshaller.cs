/*
 * Copies engine objects between managed code and the native engine. Object references cross the
 * boundary as Int64 GC handle values, which GCHandledObjects converts to and from objects.
 * NativeMarshaller reads and writes one native pointer per wrapper type through two type-keyed
 * tables, and gives native code function pointers to its own handle-based wrappers so native code
 * can call back in. Managed-to-native copies push fields through callbacks that native code
 * registers with SetupMarshalCallbacks, so registration must happen before any of those copy
 * methods runs. Native-to-managed copies either fill an object a destination handle already refers
 * to, or build a new value and return a fresh handle for it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;
using BridgeInterface;
using UnityEngine.Experimental.Director;
using UnityEngine.Networking.Types;

using UnityEngine.Cloud.Service;

namespace WinRTBridge
{
    /// <summary>
    /// Implements IMarshalling. The instance holds the delegates whose function pointers it has
    /// handed out and the callbacks native code registered, so it must stay reachable for as long
    /// as native code may call either.
    /// </summary>
    internal sealed class NativeMarshaller : IMarshalling
    {
        /// <summary>
        /// Signatures native code calls through the pointers from
        /// GetMarshalFirstFieldIntoNativePtrDelegatePtr and
        /// GetMarshalNativePtrIntoFirstFieldDelegatePtr. Here instance is a GC handle value, not an
        /// address, and the native pointer travels as a 32-bit int.
        /// </summary>
        internal delegate int MarshalFirstFieldIntoNativePtrDelegate(Int64 instance);
        internal delegate void MarshalNativePtrIntoFirstFieldDelegate(Int64 instance, int ptr);

        /// <summary>
        /// Exact-type table that both pointer marshalling methods consult first. The object's
        /// runtime type must equal a key, so a subclass of a listed type misses here and falls
        /// through to _baseClassIntPtrMarshallers.
        /// </summary>
        internal static Dictionary<Type, IIntPtrMarshaler> _intPtrMarshallers = new Dictionary<Type, IIntPtrMarshaler>()
        {
            { typeof(RectOffset), new RectOffsetIntPtrMarshaler() },
            { typeof(AnimationState), new AnimationStateIntPtrMarshaler() },
            { typeof(AnimationCurve), new AnimationCurveIntPtrMarshaler() },
            { typeof(Coroutine), new CoroutineIntPtrMarshaler() },
            { typeof(Event), new EventIntPtrMarshaler() },
            { typeof(Gradient), new GradientIntPtrMarshaler() },
            { typeof(MaterialPropertyBlock), new MaterialPropertyBlockIntPtrMarshaler() },
            { typeof(GUIStyleState), new GUIStyleStateIntPtrMarshaler() },
            { typeof(GUIStyle), new GUIStyleIntPtrMarshaler() },
            { typeof(NavMeshPath), new NavMeshPathIntPtrMarshaler() },
            { typeof(AsyncOperation), new AsyncOperationIntPtrMarshaler() },
            { typeof(ComputeBuffer), new ComputeBufferIntPtrMarshaler() },
            { typeof(WWW), new WWWIntPtrMarshaler() },
            { typeof(AssetBundleRequest), new AssetBundleRequestIntPtrMarshaler() },
            { typeof(AssetBundleCreateRequest), new AssetBundleCreateRequestIntPtrMarshaler() },
            { typeof(TouchScreenKeyboard), new TouchScreenKeyboardIntPtrMarshaler() },
            { typeof(TextGenerator), new TextGeneratorIntPtrMarshaler() },
            { typeof(UnityEngine.Rendering.CommandBuffer), new RenderingCommandBufferIntPtrMarshaler() },
            { typeof(ResourceRequest), new ResourceRequestIntPtrMarshaler() },
            { typeof(UnityEngine.Networking.ConnectionSimulatorConfig), new ConnectionSimulatorConfigIntPtrMarshaler() },
            { typeof(UnityEngine.Networking.ConnectionConfigInternal), new ConnectionConfigInternalIntPtrMarshaler() },
            { typeof(UnityEngine.Networking.HostTopologyInternal), new HostTopologyInternalIntPtrMarshaler() },
            { typeof(UnityEngine.Networking.GlobalConfigInternal), new GlobalConfigInternalIntPtrMarshaler() },
            { typeof(CullingGroup), new CullingGroupIntPtrMarshaler() },
            { typeof(Playable), new PlayableIntPtrMarshaler() },
            { typeof(AnimationMixerPlayable), new AnimationMixerPlayableIntPtrMarshaler() },
            { typeof(AnimationClipPlayable), new AnimationClipPlayableIntPtrMarshaler() },
            { typeof(AnimationPlayable), new AnimationPlayableIntPtrMarshaler() },
            { typeof(CloudService), new CloudServiceIntPtrMarshaler() },
            { typeof(AnimatorControllerPlayable), new AnimatorControllerPlayableIntPtrMarshaler() },
            { typeof(DetailRenderer), new DetailRendererIntPtrMarshaler() },
            { typeof(TerrainRenderer), new TerrainRendererIntPtrMarshaler() },
            { typeof(TreeRenderer), new TreeRendererIntPtrMarshaler() },
            { typeof(StylePainter), new StylePainterIntPtrMarshaler() },
            { typeof(UnityEngine.XR.WSA.WebCam.PhotoCaptureFrame), new PhotoCaptureFrameIntPtrMarshaler() },
            { typeof(UnityEngine.Analytics.UnityAnalyticsHandler), new UnityAnalyticsHandlerIntPtrMarshaler() },
            { typeof(UnityEngine.XR.Tango.MeshReconstructionServer), new TangoMeshReconstructionServerIntPtrMarshaler() },
        };

        /// <summary>
        /// Fallback table matched by assignability, so a type derived from a key is handled by that
        /// key's marshaller. AnimationPlayable also has an exact entry above, so AnimationPlayable
        /// itself resolves there; only derived types without their own exact entry reach this one.
        /// </summary>
        internal static Dictionary<Type, IIntPtrMarshaler> _baseClassIntPtrMarshallers = new Dictionary<Type, IIntPtrMarshaler>()
        {
            { typeof(AnimationPlayable), new AnimationPlayableIntPtrMarshaler() },
        };

        /// <summary>
        /// Kept in fields so the delegates stay reachable after their function pointers are
        /// returned. A collected delegate would leave native code holding a pointer it can no
        /// longer call.
        /// </summary>
        MarshalFirstFieldIntoNativePtrDelegate _marshalFirstFieldIntoNativePtrDelegate;
        MarshalNativePtrIntoFirstFieldDelegate _marshalNativePtrIntoFirstFieldDelegate;

        /// <summary>
        /// Stores a native pointer into a wrapper object's pointer field, choosing the marshaller
        /// by exact type first and then by base class. Failures, including a type found in neither
        /// table, go to ExceptionBridge.HandleException instead of propagating to the native
        /// caller.
        /// </summary>
        public void MarshalNativePtrIntoFirstField(System.Object instance, Int32 ptr)
        {
            try
            {
                var type = instance.GetType();
                IIntPtrMarshaler marshaller;
                if (_intPtrMarshallers.TryGetValue(type, out marshaller))
                {
                    marshaller.SetIntPtr(instance, new IntPtr(ptr));
                    return;
                }

                // Checked only after the exact lookup misses. The first assignable key wins, and
                // enumeration order decides if several keys could match.
                foreach (var pair in _baseClassIntPtrMarshallers)
                {
                    if (pair.Key.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
                    {
                        pair.Value.SetIntPtr(instance, new IntPtr(ptr));
                        return;
                    }
                }

                // Reached when neither table knows the type. The exception is caught just below
                // and reported with the type's full name.
                throw new NotImplementedException();
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e, "MarshalNativePtrIntoFirstField type: " + instance.GetType().FullName);
            }
        }

        /// <summary>
        /// Reads a wrapper's native pointer back as an Int32, using the same two-step lookup as
        /// MarshalNativePtrIntoFirstField. If the type is unknown or the marshaller throws, the
        /// exception is reported and the method falls through to return 0. A zero result can
        /// therefore mean either a null native pointer or a failure.
        /// </summary>
        public Int32 MarshalFirstFieldIntoNativePtr(System.Object instance)
        {
            try
            {
                var type = instance.GetType();
                IIntPtrMarshaler marshaller;

                // An exact match returns at once, so the base-class table is never consulted for
                // listed types.
                if (_intPtrMarshallers.TryGetValue(type, out marshaller))
                {
                    return marshaller.GetIntPtr(instance).ToInt32();
                }

                foreach (var pair in _baseClassIntPtrMarshallers)
                {
                    if (pair.Key.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
                    {
                        return pair.Value.GetIntPtr(instance).ToInt32();
                    }
                }

                throw new NotImplementedException();
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e, "MarshalFirstFieldIntoNativePtr type: " + instance.GetType().FullName);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for native code. Resolves the GC handle value to its object and forwards to
        /// the object-based method.
        /// </summary>
        public void MarshalNativePtrIntoFirstFieldGC(Int64 instance, Int32 ptr)
        {
            MarshalNativePtrIntoFirstField(GCHandledObjects.GCHandleToObject(instance), ptr);
        }

        /// <summary>
        /// Reading counterpart of MarshalNativePtrIntoFirstFieldGC. The int it returns is what
        /// native code gets back through the function pointer.
        /// </summary>
        public Int32 MarshalFirstFieldIntoNativePtrGC(Int64 instance)
        {
            return MarshalFirstFieldIntoNativePtr(GCHandledObjects.GCHandleToObject(instance));
        }

        /// <summary>
        /// Builds the function pointer native code uses to read a wrapper's native pointer by
        /// handle. The delegate is stored in a field before conversion so it outlives this call.
        /// Any failure is reported and 0 is returned, which native code receives in place of a
        /// pointer.
        /// </summary>
        public Int32 GetMarshalFirstFieldIntoNativePtrDelegatePtr()
        {
            try
            {
                _marshalFirstFieldIntoNativePtrDelegate  = MarshalFirstFieldIntoNativePtrGC;
                var ptr = Marshal.GetFunctionPointerForDelegate(_marshalFirstFieldIntoNativePtrDelegate);
                return ptr.ToInt32();
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e);
            }
            return 0;
        }

        /// <summary>
        /// Writing counterpart of GetMarshalFirstFieldIntoNativePtrDelegatePtr. It uses the same
        /// storage of the delegate in a field and returns the same 0 on failure.
        /// </summary>
        public Int32 GetMarshalNativePtrIntoFirstFieldDelegatePtr()
        {
            try
            {
                _marshalNativePtrIntoFirstFieldDelegate = MarshalNativePtrIntoFirstFieldGC;
                var ptr = Marshal.GetFunctionPointerForDelegate(_marshalNativePtrIntoFirstFieldDelegate);
                return ptr.ToInt32();
            }
            catch (Exception e)
            {
                ExceptionBridge.HandleException(e);
            }
            return 0;
        }

        /// <summary>
        /// Maps the wire rectangle onto Rect's (x, y, width, height) constructor, so m_XMin and
        /// m_YMin become the position. For example, m_XMin 10, m_YMin 20, m_Width 30, m_Height 40
        /// gives a Rect spanning x 10 to 40 and y 20 to 60.
        /// </summary>
        internal static Rect ToUnityEngineRect(RectWrapper rc)
        {
            return new Rect(rc.m_XMin, rc.m_YMin, rc.m_Width, rc.m_Height);
        }

        /// <summary>
        /// Inverse of ToUnityEngineRect, used when sending CharacterInfo rectangles to native code.
        /// </summary>
        internal static RectWrapper ToRectWrapper(Rect rc)
        {
            return new RectWrapper { m_XMin = rc.xMin, m_YMin = rc.yMin, m_Width = rc.width, m_Height = rc.height };
        }

        /// <summary>
        /// Copies the four float channels unchanged. Used for the detail prototype colours sent to
        /// native code.
        /// </summary>
        internal static ColorWrapper ToColorWrapper(Color c)
        {
            return new ColorWrapper { r = c.r, g = c.g, b = c.b, a = c.a };
        }




        /// <summary>
        /// Native callbacks set by SetupMarshalCallbacks and used by the managed-to-native copy
        /// methods below. Each one is null until that call, and invoking a null delegate throws
        /// NullReferenceException.
        /// </summary>
        MarshallNativeMonoAnimationEvent1 _marshalSetMonoAnimationEvent1;
        MarshallNativeMonoAnimationEvent2 _marshalSetMonoAnimationEvent2;
        MarshalSetScriptingLOD _marshalSetScriptingLOD;
        MarshalSetNavMeshPath _marshalSetNavMeshPath;
        MarshalSetMonoGUIContent _marshalSetMonoGUIContent;
        MarshalSetLightmapDataMono _marshalSetLightmapDataMono;
        MarshalSetMonoTreePrototype _marshalSetMonoTreePrototype;
        MarshalSetMonoDetailPrototype1 _marshalSetMonoDetailPrototype1;
        MarshalSetMonoDetailPrototype2 _marshalSetMonoDetailPrototype2;
        MarshalSetMonoSplatPrototype _marshalSetMonoSplatPrototype;
        MarshalSetScriptingCharacterInfo _marshalSetScriptingCharacterInfo;
        MarshalSetMonoAnimatorControllerParameter _marshalSetMonoAnimatorControllerParameter;
        MarshalCloudServiceConfig _marshalCloudServiceConfig;
        MarshalHumanDescription _marshalHumanDescription;
        MarshalNavMeshTriangulation _marshalNavMeshTriangulation;

        /// <summary>
        /// Stores every callback native code passes in, replacing any earlier set. It must run
        /// before the managed-to-native methods, each of which invokes one or two of these
        /// callbacks without a null check.
        /// </summary>
        public void SetupMarshalCallbacks(
            MarshallNativeMonoAnimationEvent1 marshalSetMonoAnimationEvent1,
            MarshallNativeMonoAnimationEvent2 marshalSetMonoAnimationEvent2,
            MarshalSetScriptingLOD marshalSetScriptingLOD,
            MarshalSetNavMeshPath marshalSetNavMeshPath,
            MarshalSetMonoGUIContent marshalSetMonoGUIContent,
            MarshalSetLightmapDataMono marshalSetLightmapDataMono,
            MarshalSetMonoTreePrototype marshalSetMonoTreePrototype,
            MarshalSetMonoDetailPrototype1 marshalSetMonoDetailPrototype1,
            MarshalSetMonoDetailPrototype2 marshalSetMonoDetailPrototype2,
            MarshalSetMonoSplatPrototype marshalSetMonoSplatPrototype,
            MarshalSetScriptingCharacterInfo marshalSetCharacterInfo,
            MarshalSetMonoAnimatorControllerParameter marshalSetMonoAnimatorControllerParameter,
            MarshalCloudServiceConfig marshalCloudServiceConfig,
            MarshalHumanDescription marshalHumanDescription,
            MarshalNavMeshTriangulation marshalNavMeshTriangulation)
        {
            _marshalSetMonoAnimationEvent1 = marshalSetMonoAnimationEvent1;
            _marshalSetMonoAnimationEvent2 = marshalSetMonoAnimationEvent2;
            _marshalSetScriptingLOD = marshalSetScriptingLOD;
            _marshalSetNavMeshPath = marshalSetNavMeshPath;
            _marshalSetMonoGUIContent = marshalSetMonoGUIContent;
            _marshalSetLightmapDataMono = marshalSetLightmapDataMono;
            _marshalSetMonoTreePrototype = marshalSetMonoTreePrototype;
            _marshalSetMonoDetailPrototype1 = marshalSetMonoDetailPrototype1;
            _marshalSetMonoDetailPrototype2 = marshalSetMonoDetailPrototype2;
            _marshalSetMonoSplatPrototype = marshalSetMonoSplatPrototype;
            _marshalSetScriptingCharacterInfo = marshalSetCharacterInfo;
            _marshalSetMonoAnimatorControllerParameter = marshalSetMonoAnimatorControllerParameter;
            _marshalCloudServiceConfig = marshalCloudServiceConfig;
            _marshalHumanDescription = marshalHumanDescription;
            _marshalNavMeshTriangulation = marshalNavMeshTriangulation;
        }

        /// <summary>
        /// Resolves the handle and returns the request's native pointer as an Int32, or 0 when the
        /// handle resolves to null. The cast throws InvalidCastException if the handle refers to
        /// another type.
        /// </summary>
        public int MarshalGetAssetBundleCreateRequestPtr(long so)
        {
            AssetBundleCreateRequest assetBundleRequest = (AssetBundleCreateRequest)GCHandledObjects.GCHandleToObject(so);
            return assetBundleRequest != null ? assetBundleRequest.m_Ptr.ToInt32() : 0;
        }

        /// <summary>
        /// Same pattern as MarshalGetAssetBundleCreateRequestPtr: 0 stands for a handle that
        /// resolves to null.
        /// </summary>
        public int MarshallGetManagedCoroutinePtr(long so)
        {
            Coroutine coroutineRequest = (UnityEngine.Coroutine)GCHandledObjects.GCHandleToObject(so);
            return coroutineRequest != null ? coroutineRequest.m_Ptr.ToInt32() : 0;
        }

        public int MarshallGetManagedWWWPtr(long so)
        {
            WWW wwwRequest = (WWW)GCHandledObjects.GCHandleToObject(so);
            return wwwRequest != null ? wwwRequest.m_Ptr.ToInt32() : 0;
        }

        public int MarshallGetManagedCloudServiceHandlerPtr(long so)
        {
            CloudService cloudService = (CloudService)GCHandledObjects.GCHandleToObject(so);
            return cloudService != null ? cloudService.m_Ptr.ToInt32() : 0;
        }

        /// <summary>
        /// Returns the wait time in seconds held by a WaitForSeconds, or 0 when the handle resolves
        /// to null. Native code cannot tell a null handle from a zero-second wait.
        /// </summary>
        public float MarshallGetManagedWaitForSecondsWait(long so)
        {
            var handle = (WaitForSeconds)GCHandledObjects.GCHandleToObject(so);
            if (handle != null)
                return handle.m_Seconds;
            return 0;
        }

        /// <summary>
        /// Sends an AnimationEvent to native code in two callbacks. The first carries scalars,
        /// strings and object references; the second carries the addresses of the event's two info
        /// structs. Object fields go out as new GC handles from ObjectToGCHandle, not as the
        /// objects themselves.
        /// </summary>
        public unsafe void MarshalManagedMonoAnimationEvent(long so, long target)
        {
            AnimationEvent animationEvent = (AnimationEvent)GCHandledObjects.GCHandleToObject(so);
            // Both structs are pinned only inside these fixed blocks. The addresses given to the
            // second callback are valid only until it returns, so native code must copy the data
            // rather than keep the pointers.
            fixed (AnimatorStateInfo* animatorStateInfo = &animationEvent.m_AnimatorStateInfo)
            {
                fixed (AnimatorClipInfo* animatorClipInfo = &animationEvent.m_AnimatorClipInfo)
                {
                    // A null function name or string parameter is sent as an empty string, so
                    // native code never receives null for either. The source enum is sent as its
                    // int value.
                    _marshalSetMonoAnimationEvent1(target,
                        animationEvent.m_Time,
                        animationEvent.m_FunctionName == null ? ""
                            : animationEvent.m_FunctionName,
                        animationEvent.m_StringParameter == null ? ""
                            : animationEvent.m_StringParameter,
                        GCHandledObjects.ObjectToGCHandle(
                            animationEvent.m_ObjectReferenceParameter),
                        animationEvent.m_FloatParameter,
                        animationEvent.m_IntParameter,
                        animationEvent.m_MessageOptions,
                        (int)animationEvent.m_Source,
                        GCHandledObjects.ObjectToGCHandle(
                            animationEvent.m_StateSender)
                        );

                    // The addresses are widened to Int64 for the callback and point into the
                    // pinned event fields above.
                    _marshalSetMonoAnimationEvent2(target,
                        (Int64)animatorStateInfo,
                        (Int64)animatorClipInfo
                        );
                }
            }
        }

        /// <summary>
        /// Sends an LOD to native code. The renderer array is wrapped in a PinnedArray and passed
        /// as a GC handle, matching MarshallNativeLODTo, which reads it back with
        /// GCHandleToPinnedArrayObject.
        /// </summary>
        public void MarshallManagedScriptingLOD(long so, long target)
        {
            LOD lod = (LOD)GCHandledObjects.GCHandleToObject(so);

            _marshalSetScriptingLOD(target,
                lod.screenRelativeTransitionHeight,
                lod.fadeTransitionWidth,
                GCHandledObjects.ObjectToGCHandle(
                    new PinnedArray(lod.renderers)));
        }

        /// <summary>
        /// Sends the path's native pointer, widened to Int64, together with its corner array. The
        /// array is wrapped in a PinnedArray the same way MarshallNativeNavMashPathTo unwraps
        /// it.
        /// </summary>
        public void MarshallManagedMonoNavMeshPath(long so, long target)
        {
            NavMeshPath managedHandle = (NavMeshPath)GCHandledObjects.GCHandleToObject(so);

            _marshalSetNavMeshPath(
                target,
                managedHandle.m_Ptr.ToInt64(),
                GCHandledObjects.ObjectToGCHandle(new PinnedArray(managedHandle.m_corners))
                );
        }
        /// <summary>
        /// Sends text, tooltip and the image as a GC handle. When the handle resolves to null
        /// nothing is sent, so the native target keeps whatever it already held.
        /// </summary>
        public void MarshallManagedMonoGUIContent(long so, long target)
        {
            GUIContent managedHandle = (GUIContent)GCHandledObjects.GCHandleToObject(so);
            if (managedHandle != null)
                _marshalSetMonoGUIContent(target,
                    managedHandle.text,
                    managedHandle.tooltip,
                    GCHandledObjects.ObjectToGCHandle(managedHandle.image));
        }

        /// <summary>
        /// Sends the two lightmap textures as GC handles. The whole call is skipped when the handle
        /// resolves to null.
        /// </summary>
        public void MarshallManagedLightmapDataMono(long so, long target)
        {
            LightmapData managedData = (LightmapData)GCHandledObjects.GCHandleToObject(so);

            if (managedData != null)
                _marshalSetLightmapDataMono(target,
                    GCHandledObjects.ObjectToGCHandle(managedData.m_Light),
                        GCHandledObjects.ObjectToGCHandle(managedData.m_Dir));
        }

        /// <summary>
        /// Sends the prefab as a GC handle plus the bend factor. It is skipped on null, like the
        /// other class-based prototypes.
        /// </summary>
        public void MarshallManagedMonoTreePrototype(long so, long target)
        {
            TreePrototype treePrototype = (TreePrototype)GCHandledObjects.GCHandleToObject(so);

            if (treePrototype != null)
                _marshalSetMonoTreePrototype(target,
                    GCHandledObjects.ObjectToGCHandle(treePrototype.prefab),
                    treePrototype.bendFactor);
        }

        /// <summary>
        /// Split across two callbacks: the first carries object references and colours, the second
        /// the size, noise, bend and render settings. Colours are copied into ColorWrapper values.
        /// usePrototypeMesh becomes 1 or 0 because the callback takes an int;
        /// MarshallNativeMonoDetailPrototype2To turns it back, treating any nonzero value as true.
        /// </summary>
        public void MarshallManagedMonoDetailPrototype(long so, long target)
        {
            DetailPrototype detailPrototype = (DetailPrototype)GCHandledObjects.GCHandleToObject(so);

            if (detailPrototype != null)
            {
                Color healthyColor = detailPrototype.healthyColor;
                Color dryColor = detailPrototype.dryColor;

                _marshalSetMonoDetailPrototype1(target,
                    GCHandledObjects.ObjectToGCHandle(detailPrototype.prototype),
                    GCHandledObjects.ObjectToGCHandle(detailPrototype.prototypeTexture),
                    ToColorWrapper(healthyColor),
                    ToColorWrapper(dryColor));

                // The (int) cast sends renderMode's underlying value, which
                // MarshallNativeMonoDetailPrototype2To casts back to DetailRenderMode.
                _marshalSetMonoDetailPrototype2(target,
                    detailPrototype.minWidth,
                    detailPrototype.maxWidth,
                    detailPrototype.minHeight,
                    detailPrototype.maxHeight,
                    detailPrototype.noiseSpread,
                    detailPrototype.bendFactor,
                    (int)detailPrototype.renderMode,
                    detailPrototype.usePrototypeMesh ? 1 : 0);
            }
        }

        /// <summary>
        /// The texture and normal map go as GC handles. The two Vector2 settings are flattened to
        /// four floats in the order size x, size y, offset x, offset y, which
        /// MarshallNativeMonoSplatPrototypeTo expects.
        /// </summary>
        public void MarshallManagedMonoSplatPrototype(long so, long target)
        {
            SplatPrototype splatPrototype = (SplatPrototype)GCHandledObjects.GCHandleToObject(so);

            if (splatPrototype != null)
                _marshalSetMonoSplatPrototype(target,
                    GCHandledObjects.ObjectToGCHandle(splatPrototype.texture),
                    GCHandledObjects.ObjectToGCHandle(splatPrototype.normalMap),
                    splatPrototype.tileSize.x,
                    splatPrototype.tileSize.y,
                    splatPrototype.tileOffset.x,
                    splatPrototype.tileOffset.y);
        }

        /// <summary>
        /// Sends glyph data with both rectangles converted through ToRectWrapper and the style enum
        /// as an int. There is no null check, so the handle must refer to a CharacterInfo value.
        /// </summary>
        public void MarshallManagedScriptingCharacterInfo(long so, long target)
        {
            CharacterInfo characterInfo = (CharacterInfo)GCHandledObjects.GCHandleToObject(so);

            _marshalSetScriptingCharacterInfo(target,
                characterInfo.index,
                ToRectWrapper(characterInfo.uv),
                ToRectWrapper(characterInfo.vert),
                characterInfo.width,
                characterInfo.size,
                (int)characterInfo.style,
                characterInfo.flipped);
        }

        /// <summary>
        /// Sends the name, the parameter type as an int, and all three default values regardless of
        /// which type the parameter has.
        /// </summary>
        public void MarshallManagedAnimatorControllerParameter(long so, long target)
        {
            AnimatorControllerParameter animatorControllerParameter = (AnimatorControllerParameter)GCHandledObjects.GCHandleToObject(so);

            _marshalSetMonoAnimatorControllerParameter(target,
                animatorControllerParameter.m_Name,
                (int)animatorControllerParameter.m_Type,
                animatorControllerParameter.m_DefaultFloat,
                animatorControllerParameter.m_DefaultInt,
                animatorControllerParameter.m_DefaultBool);
        }


        /// <summary>
        /// Sends the config's scalar and string fields directly. The retry timeout array goes as a
        /// handle from ArrayToGCHandle rather than through a PinnedArray wrapper.
        /// </summary>
        public void MarshallManagedCloudServiceConfig(long so, long target)
        {
            CloudServiceConfig cloudServiceConfig = (CloudServiceConfig)GCHandledObjects.GCHandleToObject(so);

            _marshalCloudServiceConfig(target,
                cloudServiceConfig.maxNumberOfEventInGroup,
                cloudServiceConfig.sessionHeaderName,
                cloudServiceConfig.eventsHeaderName,
                cloudServiceConfig.eventsEndPoint,
                GCHandledObjects.ArrayToGCHandle(cloudServiceConfig.networkFailureRetryTimeoutInSec));
        }

        /// <summary>
        /// Sends the human and skeleton arrays as handles from ArrayToGCHandle, followed by the
        /// seven twist, stretch and spacing floats in the fixed order the callback's parameters
        /// require.
        /// </summary>
        public void MarshallManagedHumanDescription(long so, long target)
        {
            HumanDescription humanDescription = (HumanDescription)GCHandledObjects.GCHandleToObject(so);

            _marshalHumanDescription(target,
                GCHandledObjects.ArrayToGCHandle(humanDescription.human),
                GCHandledObjects.ArrayToGCHandle(humanDescription.skeleton),
                humanDescription.m_ArmTwist,
                humanDescription.m_ForeArmTwist,
                humanDescription.m_UpperLegTwist,
                humanDescription.m_LegTwist,
                humanDescription.m_ArmStretch,
                humanDescription.m_LegStretch,
                humanDescription.m_FeetSpacing);
        }

        /// <summary>
        /// Sends the three triangulation arrays as handles from ArrayToGCHandle.
        /// MarshallNativeNavMeshTriangulation reads such arrays back with GCHandleToObject.
        /// </summary>
        public void MarshalManagedNavMeshTriangulation(long so, long target)
        {
            NavMeshTriangulation triangulation = (NavMeshTriangulation)GCHandledObjects.GCHandleToObject(so);

            _marshalNavMeshTriangulation(target,
                GCHandledObjects.ArrayToGCHandle(triangulation.vertices),
                GCHandledObjects.ArrayToGCHandle(triangulation.indices),
                GCHandledObjects.ArrayToGCHandle(triangulation.areas));
        }

        /// <summary>
        /// Builds a new AnimationEvent from values native code sends and returns a fresh GC handle
        /// to it. Object arguments arrive as handle values and are resolved back to objects. The
        /// two info structs are copied out of native memory by address, so both addresses must be
        /// valid while this method runs.
        /// </summary>
        public Int64 MarshallNativeMonoAnimationEventTo(
            float time,
            string functionName,
            string stringParameter,
            Int64 objectReferenceParameter,
            float floatParameter,
            int intParameter,
            int messageOptions,
            int source,
            Int64 stateSender,
            int animatorStateInfoPtr,
            int animatorClipInfoPtr)
        {
            AnimationEvent animationEvent = new AnimationEvent();
            animationEvent.m_Time = time;
            animationEvent.m_FunctionName = functionName;
            animationEvent.m_StringParameter = stringParameter;
            animationEvent.m_ObjectReferenceParameter = (UnityEngine.Object)GCHandledObjects.GCHandleToObject(objectReferenceParameter);
            animationEvent.m_FloatParameter = floatParameter;
            animationEvent.m_IntParameter = intParameter;
            animationEvent.m_MessageOptions = messageOptions;
            animationEvent.m_Source = (AnimationEventSource)source;
            animationEvent.m_StateSender = (AnimationState)GCHandledObjects.GCHandleToObject(stateSender);
            // PtrToStructure copies the struct, so the event keeps its own data and the native
            // memory is no longer needed once this call returns.
            animationEvent.m_AnimatorStateInfo = (AnimatorStateInfo)Marshal.PtrToStructure(new IntPtr(animatorStateInfoPtr), typeof(AnimatorStateInfo));
            animationEvent.m_AnimatorClipInfo = (AnimatorClipInfo)Marshal.PtrToStructure(new IntPtr(animatorClipInfoPtr), typeof(AnimatorClipInfo));
            return GCHandledObjects.ObjectToGCHandle(animationEvent);
        }

        /// <summary>
        /// Fills an existing AssetBundleRequest referenced by dest; when dest resolves to null the
        /// call does nothing. The path arrives as object and is cast to string, and typeId is
        /// turned into a Type through TypeInformation.
        /// </summary>
        public void MarshallNativeAssetBundleRequestTo(int ptr,
            Int64 assetBundle,
            object path,
            int typeId,
            Int64 dest)
        {
            var managedHandle = (UnityEngine.AssetBundleRequest)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Ptr = new IntPtr(ptr);
                managedHandle.m_AssetBundle = (AssetBundle)GCHandledObjects.GCHandleToObject(assetBundle);
                managedHandle.m_Path = (string)path;
                managedHandle.m_Type = TypeInformation.GetTypeFromTypeId(typeId);
            }
        }

        /// <summary>
        /// Builds a new LOD value and returns a handle to it. The renderer array is unwrapped with
        /// GCHandleToPinnedArrayObject, the reverse of the PinnedArray handle
        /// MarshallManagedScriptingLOD creates.
        /// </summary>
        public Int64 MarshallNativeLODTo(
            float screenRelativeTransitionHeight,
            float fadeTransitionWidth,
            Int64 renderers)
        {
            LOD lod;
            lod.screenRelativeTransitionHeight = screenRelativeTransitionHeight;
            lod.fadeTransitionWidth = fadeTransitionWidth;
            lod.renderers = (Renderer[])GCHandledObjects.GCHandleToPinnedArrayObject(renderers);
            return GCHandledObjects.ObjectToGCHandle(lod);
        }

        /// <summary>
        /// Fills an existing ResourceRequest with its native pointer, path and type, like
        /// MarshallNativeAssetBundleRequestTo without the bundle. A null destination means no
        /// change.
        /// </summary>
        public void MarshallNativeResourceRequestTo(int ptr,
            object path,
            int typeId,
            Int64 dest)
        {
            var managedHandle = (UnityEngine.ResourceRequest)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Ptr = new IntPtr(ptr);
                managedHandle.m_Path = (string)path;
                managedHandle.m_Type = TypeInformation.GetTypeFromTypeId(typeId);
            }
        }
        /// <summary>
        /// Fills an existing NavMeshPath with its native pointer and a corner array taken from a
        /// PinnedArray handle. Nothing happens when dest resolves to null.
        /// </summary>
        public void MarshallNativeNavMashPathTo(
            int ptr,
            Int64 corners,
            Int64 dest)
        {
            var managedHandle = (NavMeshPath)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Ptr = new IntPtr(ptr);
                managedHandle.m_corners = (UnityEngine.Vector3[])GCHandledObjects.GCHandleToPinnedArrayObject(corners);
            }
        }

        /// <summary>
        /// Despite its general name, this only sets the pointer of an AnimationState. A dest of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public void MarshallNativeVoidPtrTo(
            int ptr,
            Int64 dest)
        {
            var managedHandle = (AnimationState)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
                managedHandle.m_Ptr = new IntPtr(ptr);
        }

        /// <summary>
        /// Fills an existing ControllerColliderHit. The three float triples become the hit point,
        /// normal and move direction vectors, and the character controller and collider are
        /// resolved from their handles. A null dest leaves nothing to fill.
        /// </summary>
        public void MarshallNativeControllerColliderHitTo(
            Int64 controller,
            Int64 collider,
            float px,
            float py,
            float pz,
            float nx,
            float ny,
            float nz,
            float mdx,
            float mdy,
            float mdz,
            float motionLength,
            int push,
            Int64 dest)
        {
            var managedHandle = (ControllerColliderHit)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Controller = (CharacterController)GCHandledObjects.GCHandleToObject(controller);
                managedHandle.m_Collider = (UnityEngine.Collider)GCHandledObjects.GCHandleToObject(collider);
                managedHandle.m_Point = new UnityEngine.Vector3(px, py, pz);
                managedHandle.m_Normal = new UnityEngine.Vector3(nx, ny, nz);
                managedHandle.m_MoveDirection = new UnityEngine.Vector3(mdx, mdy, mdz);
                managedHandle.m_MoveLength = motionLength;
                managedHandle.m_Push = push;
            }
        }

        /// <summary>
        /// Sets only the native pointer of an existing AsyncOperation. A null dest is ignored.
        /// </summary>
        public void MarshallNativeAsyncOperationPtrTo(
            int ptr,
            Int64 dest)
        {
            var managedHandle = (AsyncOperation)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Ptr = new IntPtr(ptr);
            }
        }

        /// <summary>
        /// Writes the prefab and bend factor straight into the backing fields of an existing
        /// TreePrototype, the reverse of MarshallManagedMonoTreePrototype.
        /// </summary>
        public void MarshallNativeMonoTreePrototypeTo(
            Int64 prefab,
            float bendFactor,
            Int64 dest)
        {
            var managedHandle = (TreePrototype)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Prefab = (GameObject)GCHandledObjects.GCHandleToObject(prefab);
                managedHandle.m_BendFactor = bendFactor;
            }
        }

        /// <summary>
        /// Builds a WebCamDevice value from a name, passed as object and cast to string, plus the
        /// raw flag bits, and returns a new handle to it.
        /// </summary>
        public Int64 MarshallNativeMonoWebCamDeviceTo(
            object name,
            int flags)
        {
            WebCamDevice webCamDevice;
            webCamDevice.m_Name = (string)name;
            webCamDevice.m_Flags = flags;
            return GCHandledObjects.ObjectToGCHandle(webCamDevice);
        }

        /// <summary>
        /// Fills an existing Collision. The parameters list relative velocity before impulse, and
        /// the contact array comes from a PinnedArray handle. A null dest is ignored.
        /// </summary>
        public void MarshallNativeMonoCollisionTo(
            float rvx,
            float rvy,
            float rvz,
            float ix,
            float iy,
            float iz,
            Int64 rigidbody,
            Int64 collder,
            Int64 contacts,
            Int64 dest)
        {
            var managedHandle = (Collision)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Impulse = new UnityEngine.Vector3(ix, iy, iz);
                managedHandle.m_RelativeVelocity = new UnityEngine.Vector3(rvx, rvy, rvz);
                managedHandle.m_Rigidbody = (Rigidbody)GCHandledObjects.GCHandleToObject(rigidbody);
                managedHandle.m_Collider = (UnityEngine.Collider)GCHandledObjects.GCHandleToObject(collder);
                managedHandle.m_Contacts = (ContactPoint[])GCHandledObjects.GCHandleToPinnedArrayObject(contacts);
            }
        }

        /// <summary>
        /// Sets both lightmap textures on an existing LightmapData. A texture handle that resolves
        /// to null leaves that field null.
        /// </summary>
        public void MarshallNativeLightmapDataMonoTo(
            long light,
            long dir,
            long dest)
        {
            var managedDest = (LightmapData)GCHandledObjects.GCHandleToObject(dest);
            if (managedDest != null)
            {
                managedDest.m_Light = (Texture2D)GCHandledObjects.GCHandleToObject(light);
                managedDest.m_Dir = (Texture2D)GCHandledObjects.GCHandleToObject(dir);
            }
        }

        /// <summary>
        /// First half of rebuilding a DetailPrototype, matching _marshalSetMonoDetailPrototype1.
        /// Object references arrive as handles, and each colour arrives as four separate floats
        /// that are rebuilt into a Color.
        /// </summary>
        public void MarshallNativeMonoDetailPrototype1To(
            long prototype,
            long prototypeTexture,
            float healthyColorR,
            float healthyColorG,
            float healthyColorB,
            float healthyColorA,
            float dryColorR,
            float dryColorG,
            float dryColorB,
            float dryColorA,
            long dest)
        {
            var managedDest = (DetailPrototype)GCHandledObjects.GCHandleToObject(dest);
            if (managedDest != null)
            {
                managedDest.prototype = (GameObject)GCHandledObjects.GCHandleToObject(prototype);
                managedDest.prototypeTexture = (Texture2D)GCHandledObjects.GCHandleToObject(prototypeTexture);
                managedDest.healthyColor = new Color(healthyColorR, healthyColorG, healthyColorB, healthyColorA);
                managedDest.dryColor = new Color(dryColorR, dryColorG, dryColorB, dryColorA);
            }
        }

        /// <summary>
        /// Second half, matching _marshalSetMonoDetailPrototype2. Both halves target the same dest,
        /// and each half does nothing when dest resolves to null.
        /// </summary>
        public void MarshallNativeMonoDetailPrototype2To(
            float minWidth,
            float maxWidth,
            float minHeight,
            float maxHeight,
            float noiseSpread,
            float bendFactor,
            int renderMode,
            int usePrototypeMesh,
            long dest)
        {
            var managedDest = (DetailPrototype)GCHandledObjects.GCHandleToObject(dest);
            if (managedDest != null)
            {
                managedDest.minWidth = minWidth;
                managedDest.maxWidth = maxWidth;
                managedDest.minHeight = minHeight;
                managedDest.maxHeight = maxHeight;
                managedDest.noiseSpread = noiseSpread;
                managedDest.bendFactor = bendFactor;
                managedDest.renderMode = (DetailRenderMode)renderMode;
                // Any nonzero int means true: 1 and 2 both become true, and only 0 gives false.
                managedDest.usePrototypeMesh = usePrototypeMesh != 0;
            }
        }

        /// <summary>
        /// Rebuilds the texture, the normal map and the two Vector2 settings from the flattened
        /// floats, in the same order MarshallManagedMonoSplatPrototype sends them.
        /// </summary>
        public void MarshallNativeMonoSplatPrototypeTo(
            long texture,
            long normalMap,
            float tileSizeX,
            float tileSizeY,
            float tileOffsetX,
            float tileOffsetY,
            long dest)
        {
            var managedDest = (SplatPrototype)GCHandledObjects.GCHandleToObject(dest);
            if (managedDest != null)
            {
                managedDest.texture = (Texture2D)GCHandledObjects.GCHandleToObject(texture);
                managedDest.normalMap = (Texture2D)GCHandledObjects.GCHandleToObject(normalMap);
                managedDest.tileSize = new UnityEngine.Vector2(tileSizeX, tileSizeY);
                managedDest.tileOffset = new UnityEngine.Vector2(tileOffsetX, tileOffsetY);
            }
        }

        /// <summary>
        /// Sets the three arrays on the triangulation that dest refers to and returns a new handle
        /// for it, so callers read the result through the returned value. The arrays are resolved
        /// with GCHandleToObject, matching the ArrayToGCHandle calls in
        /// MarshalManagedNavMeshTriangulation.
        /// </summary>
        public Int64 MarshallNativeNavMeshTriangulation(
            Int64 vertices,
            Int64 indices,
            Int64 areas,
            Int64 dest)
        {
            var dest2 = (NavMeshTriangulation)GCHandledObjects.GCHandleToObject(dest);
            dest2.vertices = (UnityEngine.Vector3[])GCHandledObjects.GCHandleToObject(vertices);
            dest2.indices = (int[])GCHandledObjects.GCHandleToObject(indices);
            dest2.areas = (int[])GCHandledObjects.GCHandleToObject(areas);

            return GCHandledObjects.ObjectToGCHandle(dest2);
        }

        /// <summary>
        /// Fills an existing Collision2D with its enabled flag, rigidbody, collider, contacts from
        /// a PinnedArray handle, and relative velocity. A null dest is ignored.
        /// </summary>
        public void MarshallNativeCollision2DTo(
            bool enabled,
            long rigidbody,
            long collider,
            long contacts,
            float relVelocityX,
            float relVelocityY,
            long dest)
        {
            var managedHandle = (Collision2D)GCHandledObjects.GCHandleToObject(dest);
            if (managedHandle != null)
            {
                managedHandle.m_Enabled = enabled;
                managedHandle.m_Rigidbody = (Rigidbody2D)GCHandledObjects.GCHandleToObject(rigidbody);
                managedHandle.m_Collider = (Collider2D)GCHandledObjects.GCHandleToObject(collider);
                managedHandle.m_Contacts = (ContactPoint2D[])GCHandledObjects.GCHandleToPinnedArrayObject(contacts);
                managedHandle.m_RelativeVelocity = new Vector2(relVelocityX, relVelocityY);

            }
        }

        /// <summary>
        /// Builds a ContactPoint2D value from point and normal floats and two collider handles, and
        /// returns a new handle to it.
        /// </summary>
        public Int64 MarshallNativeContactPoint2DTo(
            float px,
            float py,
            float nx,
            float ny,
            Int64 collider,
            Int64 otherCollider)
        {
            ContactPoint2D dest;
            dest.m_Point = new Vector2(px, py);
            dest.m_Normal = new Vector2(nx, ny);
            dest.m_Collider = (Collider2D)GCHandledObjects.GCHandleToObject(collider);
            dest.m_OtherCollider = (Collider2D)GCHandledObjects.GCHandleToObject(otherCollider);
            return GCHandledObjects.ObjectToGCHandle(dest);
        }

        /// <summary>
        /// Builds a CharacterInfo from native glyph data, converting both RectWrapper values
        /// through ToUnityEngineRect and the int style to FontStyle, and returns a new handle. This
        /// is the reverse of MarshallManagedScriptingCharacterInfo.
        /// </summary>
        public Int64 MarshallNativeScriptingCharacterInfoTo(
            int index,
            RectWrapper uv,
            RectWrapper vert,
            float width,
            int size,
            int style,
            bool flipped)
        {
            return GCHandledObjects.ObjectToGCHandle(
                    new CharacterInfo()
                    {
                        index = index,
                        uv = ToUnityEngineRect(uv),
                        vert = ToUnityEngineRect(vert),
                        width = width,
                        size = size,
                        style = (FontStyle)style,
                        flipped = flipped
                    }
                );
        }

        /// <summary>
        /// Creates a new AnimatorControllerParameter and returns a handle to it. The int type is
        /// cast to AnimatorControllerParameterType without a range check, so an undefined value is
        /// stored as is.
        /// </summary>
        public Int64 MarshallNativeMonoAnimatorControllerParameterTo(
            string name,
            int type,
            float defaultFloat,
            int defaultInt,
            bool defaultBool)
        {
            AnimatorControllerParameter animatorControllerParameter = new AnimatorControllerParameter();
            animatorControllerParameter.m_Name = name;
            animatorControllerParameter.m_Type = (AnimatorControllerParameterType)type;
            animatorControllerParameter.m_DefaultFloat = defaultFloat;
            animatorControllerParameter.m_DefaultInt = defaultInt;
            animatorControllerParameter.m_DefaultBool = defaultBool;
            return GCHandledObjects.ObjectToGCHandle(animatorControllerParameter);
        }

        /// <summary>
        /// Pairs a reflection probe, resolved from its handle, with its blend weight and returns a
        /// new handle to the resulting ReflectionProbeBlendInfo.
        /// </summary>
        public Int64 MarshallNativeMonoReflectionProbeBlendInfoTo(
            Int64 probe,
            float weight)
        {
            return GCHandledObjects.ObjectToGCHandle(
                new UnityEngine.Rendering.ReflectionProbeBlendInfo()
                {
                    probe = (ReflectionProbe)GCHandledObjects.GCHandleToObject(probe),
                    weight = weight
                });
        }
    }
}
