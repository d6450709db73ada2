/*
 * Forwards managed calls for components, animators, meshes, player prefs, terrain, textures, asset
 * bundles, coroutines and system-info properties to native functions whose addresses sit in the
 * shared funcPointers table. Each method turns its own table entry into a typed delegate on first
 * use, caches it in a static field and reuses it on later calls. Arguments are converted before
 * each call: an engine object becomes its m_CachedPtr, or 0 when null; strings are pinned and
 * passed as a character address; arrays and other objects travel as GC handles. Results come back
 * as primitives, as structs written into a local, as objects recovered from GC handles, or as
 * strings with null replaced by "".
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngineDelegates;
using WinRTBridge;

namespace UnityEngineProxy
{
	public static partial class InternalCalls {

		/// <summary>
		/// Forwards to the native send routine with methodName pinned and paramValue wrapped in a
		/// GC handle, while options passes through unchanged. A non-null self must be a
		/// UnityEngine.Object, because the cast throws InvalidCastException for any other type.
		/// </summary>
		public static unsafe void Component_CUSTOM_SendMessage(System.Object self, System.String methodName, System.Object paramValue, Int32 options)
		{
			// The delegate is built only while its field is still null, so later calls skip
			// GetDelegateForFunctionPointer and reuse the cached instance.
			if (Component_CUSTOM_SendMessageDelegate == null)
			{
				// D_85_delegateType fixes only the native call shape. BroadcastMessage uses the
				// same type with a different table slot, so the slot, not the delegate type,
				// selects which native function runs.
				Component_CUSTOM_SendMessageDelegate = (D_85_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2422]), typeof(D_85_delegateType));
			}
			// fixed pins methodName so the garbage collector cannot move the string while native
			// code reads it. A null string yields a null pointer, which goes through as 0. The
			// address is valid only inside this block, so native code must not keep it after the
			// call returns.
			fixed (char* p_methodName = methodName)
			{
				// A null self becomes 0 instead of throwing. Otherwise self is cast and its
				// m_CachedPtr is forwarded as the native object reference.
				Component_CUSTOM_SendMessageDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), (Int32)p_methodName, GCHandledObjects.ObjectToGCHandle(paramValue), options);
			}
		}

		/// <summary>
		/// Same marshalling as SendMessage: pinned name, GC-handled parameter, options unchanged.
		/// Only the function-table slot differs.
		/// </summary>
		public static unsafe void Component_CUSTOM_BroadcastMessage(System.Object self, System.String methodName, System.Object parameter, Int32 options)
		{
			if (Component_CUSTOM_BroadcastMessageDelegate == null)
			{
				Component_CUSTOM_BroadcastMessageDelegate = (D_85_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2423]), typeof(D_85_delegateType));
			}
			fixed (char* p_methodName = methodName)
			{
				Component_CUSTOM_BroadcastMessageDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), (Int32)p_methodName, GCHandledObjects.ObjectToGCHandle(parameter), options);
			}
		}

		/// <summary>
		/// All five weights are plain floats passed by value, so only self needs converting.
		/// </summary>
		public static unsafe void Animator_CUSTOM_SetLookAtWeight(System.Object self, Single weight, Single bodyWeight, Single headWeight, Single eyesWeight, Single clampWeight)
		{
			if (Animator_CUSTOM_SetLookAtWeightDelegate == null)
			{
				Animator_CUSTOM_SetLookAtWeightDelegate = (D_86_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2424]), typeof(D_86_delegateType));
			}
			Animator_CUSTOM_SetLookAtWeightDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), weight, bodyWeight, headWeight, eyesWeight, clampWeight);
		}

		/// <summary>
		/// The native result comes back as an object. A null result is replaced by "", so a caller
		/// that casts it to string gets an empty name, never null. For example, if the native call
		/// yields null for layerIndex 3, this method returns "".
		/// </summary>
		public static unsafe System.Object Animator_CUSTOM_GetLayerName(System.Object self, Int32 layerIndex)
		{
			if (Animator_CUSTOM_GetLayerNameDelegate == null)
			{
				Animator_CUSTOM_GetLayerNameDelegate = (D_87_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2425]), typeof(D_87_delegateType));
			}
			// The cast to System.Object changes nothing at run time. The null test below is what
			// guarantees a non-null return.
			System.Object result__ = (System.Object)Animator_CUSTOM_GetLayerNameDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), layerIndex);
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same call shape as GetLayerName, sharing D_87_delegateType, and the same null-to-"" rule
		/// applies to the returned name.
		/// </summary>
		public static unsafe System.Object Mesh_CUSTOM_GetBlendShapeName(System.Object self, Int32 index)
		{
			if (Mesh_CUSTOM_GetBlendShapeNameDelegate == null)
			{
				Mesh_CUSTOM_GetBlendShapeNameDelegate = (D_87_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2426]), typeof(D_87_delegateType));
			}
			System.Object result__ = (System.Object)Mesh_CUSTOM_GetBlendShapeNameDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), index);
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Takes no engine object, so both delegate arguments are string addresses: key first,
		/// defaultValue second.
		/// </summary>
		public static unsafe System.Object PlayerPrefs_CUSTOM_GetString(System.String key, System.String defaultValue)
		{
			if (PlayerPrefs_CUSTOM_GetStringDelegate == null)
			{
				PlayerPrefs_CUSTOM_GetStringDelegate = (D_87_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2427]), typeof(D_87_delegateType));
			}
			fixed (char* p_key = key)
			{
			// The nested fixed blocks keep both strings pinned together for the one native call.
			// Both pins are released when the return leaves the inner block.
			fixed (char* p_defaultValue = defaultValue)
			{
				System.Object result__ = (System.Object)PlayerPrefs_CUSTOM_GetStringDelegate((Int32)p_key, (Int32)p_defaultValue);
				// Same null-to-"" substitution as the other string getters, written as one
				// conditional expression.
				return (result__ != null ? result__ : "");
			}
			}
		}

		/// <summary>
		/// matchPosition, matchRotation, targetBodyPart and weightMask are forwarded as raw Int32
		/// values with no conversion here. The caller must already supply whatever the native side
		/// expects in those positions.
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_CALL_MatchTarget(System.Object self, Int32 matchPosition, Int32 matchRotation, Int32 targetBodyPart, Int32 weightMask, Single startNormalizedTime, Single targetNormalizedTime)
		{
			if (Animator_CUSTOM_INTERNAL_CALL_MatchTargetDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_CALL_MatchTargetDelegate = (D_88_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2428]), typeof(D_88_delegateType));
			}
			Animator_CUSTOM_INTERNAL_CALL_MatchTargetDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), matchPosition, matchRotation, targetBodyPart, weightMask, startNormalizedTime, targetNormalizedTime);
		}

		/// <summary>
		/// layer and stateHash pass as integers and the three times as floats, all unchanged. Only
		/// self is translated.
		/// </summary>
		public static unsafe void Animator_CUSTOM_GotoState(System.Object self, Int32 layer, Single normalizedTime, Int32 stateHash, Single transitionDuration, Single transitionTime)
		{
			if (Animator_CUSTOM_GotoStateDelegate == null)
			{
				Animator_CUSTOM_GotoStateDelegate = (D_89_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2429]), typeof(D_89_delegateType));
			}
			Animator_CUSTOM_GotoStateDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), layer, normalizedTime, stateHash, transitionDuration, transitionTime);
		}

		/// <summary>
		/// The parameter name is pinned and its address is sent in the second position. paramValue,
		/// dampTime and deltaTime follow as floats.
		/// </summary>
		public static unsafe void Animator_CUSTOM_SetFloatStringDamp(System.Object self, System.String name, Single paramValue, Single dampTime, Single deltaTime)
		{
			if (Animator_CUSTOM_SetFloatStringDampDelegate == null)
			{
				Animator_CUSTOM_SetFloatStringDampDelegate = (D_90_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2430]), typeof(D_90_delegateType));
			}
			fixed (char* p_name = name)
			{
				Animator_CUSTOM_SetFloatStringDampDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), (Int32)p_name, paramValue, dampTime, deltaTime);
			}
		}

		/// <summary>
		/// Shares D_90_delegateType with the string variant. The integer id takes the slot where
		/// the string address went, and the separate table entry tells the native side which form
		/// it received.
		/// </summary>
		public static unsafe void Animator_CUSTOM_SetFloatIDDamp(System.Object self, Int32 id, Single paramValue, Single dampTime, Single deltaTime)
		{
			if (Animator_CUSTOM_SetFloatIDDampDelegate == null)
			{
				Animator_CUSTOM_SetFloatIDDampDelegate = (D_90_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2431]), typeof(D_90_delegateType));
			}
			Animator_CUSTOM_SetFloatIDDampDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), id, paramValue, dampTime, deltaTime);
		}

		/// <summary>
		/// The delegate's result is cast to Single and returned directly, so there is no null
		/// handling for value returns like this one.
		/// </summary>
		public static unsafe Single TerrainData_CUSTOM_GetHeight(System.Object self, Int32 x, Int32 y)
		{
			if (TerrainData_CUSTOM_GetHeightDelegate == null)
			{
				TerrainData_CUSTOM_GetHeightDelegate = (D_91_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2432]), typeof(D_91_delegateType));
			}
			return (Single)TerrainData_CUSTOM_GetHeightDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y);
		}

		/// <summary>
		/// terrainInstance and worldPosition are plain Int32 arguments here, sharing
		/// D_91_delegateType with GetHeight. No null-to-0 mapping is applied to them, only to self.
		/// </summary>
		public static unsafe Single Terrain_CUSTOM_INTERNAL_CALL_Internal_SampleHeight(System.Object self, Int32 terrainInstance, Int32 worldPosition)
		{
			if (Terrain_CUSTOM_INTERNAL_CALL_Internal_SampleHeightDelegate == null)
			{
				Terrain_CUSTOM_INTERNAL_CALL_Internal_SampleHeightDelegate = (D_91_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2433]), typeof(D_91_delegateType));
			}
			return (Single)Terrain_CUSTOM_INTERNAL_CALL_Internal_SampleHeightDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), terrainInstance, worldPosition);
		}

		/// <summary>
		/// Float coordinates select D_92_delegateType rather than the integer form used by
		/// GetHeight.
		/// </summary>
		public static unsafe Single TerrainData_CUSTOM_GetInterpolatedHeight(System.Object self, Single x, Single y)
		{
			if (TerrainData_CUSTOM_GetInterpolatedHeightDelegate == null)
			{
				TerrainData_CUSTOM_GetInterpolatedHeightDelegate = (D_92_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2434]), typeof(D_92_delegateType));
			}
			return (Single)TerrainData_CUSTOM_GetInterpolatedHeightDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y);
		}

		/// <summary>
		/// Same call shape and delegate type as GetInterpolatedHeight. Only the table slot differs.
		/// </summary>
		public static unsafe Single TerrainData_CUSTOM_GetSteepness(System.Object self, Single x, Single y)
		{
			if (TerrainData_CUSTOM_GetSteepnessDelegate == null)
			{
				TerrainData_CUSTOM_GetSteepnessDelegate = (D_92_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2435]), typeof(D_92_delegateType));
			}
			return (Single)TerrainData_CUSTOM_GetSteepnessDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y);
		}

		/// <summary>
		/// The native function returns a GC handle that GCHandleToPinnedArrayObject turns back into
		/// a managed array object. xBase, yBase, width and height are not range-checked before the
		/// call.
		/// </summary>
		public static unsafe System.Object TerrainData_CUSTOM_GetHeights(System.Object self, Int32 xBase, Int32 yBase, Int32 width, Int32 height)
		{
			if (TerrainData_CUSTOM_GetHeightsDelegate == null)
			{
				TerrainData_CUSTOM_GetHeightsDelegate = (D_93_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2436]), typeof(D_93_delegateType));
			}
			return GCHandledObjects.GCHandleToPinnedArrayObject(TerrainData_CUSTOM_GetHeightsDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), xBase, yBase, width, height));
		}

		/// <summary>
		/// Same handle-to-array conversion as GetHeights, sharing D_93_delegateType. The rectangle
		/// values pass straight through.
		/// </summary>
		public static unsafe System.Object TerrainData_CUSTOM_GetSupportedLayers(System.Object self, Int32 xBase, Int32 yBase, Int32 totalWidth, Int32 totalHeight)
		{
			if (TerrainData_CUSTOM_GetSupportedLayersDelegate == null)
			{
				TerrainData_CUSTOM_GetSupportedLayersDelegate = (D_93_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2437]), typeof(D_93_delegateType));
			}
			return GCHandledObjects.GCHandleToPinnedArrayObject(TerrainData_CUSTOM_GetSupportedLayersDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), xBase, yBase, totalWidth, totalHeight));
		}

		/// <summary>
		/// Same pattern again. The array returned from the native handle is handed to the caller as
		/// System.Object.
		/// </summary>
		public static unsafe System.Object TerrainData_CUSTOM_GetAlphamaps(System.Object self, Int32 x, Int32 y, Int32 width, Int32 height)
		{
			if (TerrainData_CUSTOM_GetAlphamapsDelegate == null)
			{
				TerrainData_CUSTOM_GetAlphamapsDelegate = (D_93_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2438]), typeof(D_93_delegateType));
			}
			return GCHandledObjects.GCHandleToPinnedArrayObject(TerrainData_CUSTOM_GetAlphamapsDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y, width, height));
		}

		/// <summary>
		/// heights goes to the native side through ArrayToGCHandle, so the data crosses the
		/// boundary as a handle rather than being copied element by element here.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_Internal_SetHeights(System.Object self, Int32 xBase, Int32 yBase, Int32 width, Int32 height, System.Object heights)
		{
			if (TerrainData_CUSTOM_Internal_SetHeightsDelegate == null)
			{
				TerrainData_CUSTOM_Internal_SetHeightsDelegate = (D_94_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2439]), typeof(D_94_delegateType));
			}
			TerrainData_CUSTOM_Internal_SetHeightsDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), xBase, yBase, width, height, GCHandledObjects.ArrayToGCHandle(heights));
		}

		/// <summary>
		/// Identical marshalling to Internal_SetHeights with the same delegate type. Only the
		/// function-table slot selects the different native behaviour.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_Internal_SetHeightsDelayLOD(System.Object self, Int32 xBase, Int32 yBase, Int32 width, Int32 height, System.Object heights)
		{
			if (TerrainData_CUSTOM_Internal_SetHeightsDelayLODDelegate == null)
			{
				TerrainData_CUSTOM_Internal_SetHeightsDelayLODDelegate = (D_94_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2440]), typeof(D_94_delegateType));
			}
			TerrainData_CUSTOM_Internal_SetHeightsDelayLODDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), xBase, yBase, width, height, GCHandledObjects.ArrayToGCHandle(heights));
		}

		/// <summary>
		/// The map array is converted with ArrayToGCHandle, like the height setters, and the
		/// rectangle values are forwarded unchanged.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_Internal_SetAlphamaps(System.Object self, Int32 x, Int32 y, Int32 width, Int32 height, System.Object map)
		{
			if (TerrainData_CUSTOM_Internal_SetAlphamapsDelegate == null)
			{
				TerrainData_CUSTOM_Internal_SetAlphamapsDelegate = (D_94_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2441]), typeof(D_94_delegateType));
			}
			TerrainData_CUSTOM_Internal_SetAlphamapsDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y, width, height, GCHandledObjects.ArrayToGCHandle(map));
		}

		/// <summary>
		/// The Vector3 result is returned through memory, not as the delegate's return value.
		/// </summary>
		public static unsafe System.Object TerrainData_CUSTOM_GetInterpolatedNormal(System.Object self, Single x, Single y)
		{
			if (TerrainData_CUSTOM_GetInterpolatedNormalDelegate == null)
			{
				TerrainData_CUSTOM_GetInterpolatedNormalDelegate = (D_95_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2442]), typeof(D_95_delegateType));
			}
			// ret starts unassigned. Its contents come entirely from the native write in the next
			// call.
			Vector3 ret;
			// The address of the stack local goes first, ahead of self, and the native function
			// stores the normal there. Because ret is a local, it cannot move during the call.
			TerrainData_CUSTOM_GetInterpolatedNormalDelegate((Int32)(Vector3*)&ret, (self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y);
			// Returning through System.Object boxes the Vector3, so the caller receives a copy of
			// the written value.
			return (Vector3)ret;
		}

		/// <summary>
		/// Shares D_95_delegateType with GetInterpolatedNormal. Here the out-pointer targets a
		/// Color, and u and v pass as floats.
		/// </summary>
		public static unsafe System.Object Texture2D_CUSTOM_GetPixelBilinear(System.Object self, Single u, Single v)
		{
			if (Texture2D_CUSTOM_GetPixelBilinearDelegate == null)
			{
				Texture2D_CUSTOM_GetPixelBilinearDelegate = (D_95_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2443]), typeof(D_95_delegateType));
			}
			Color ret;
			Texture2D_CUSTOM_GetPixelBilinearDelegate((Int32)(Color*)&ret, (self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), u, v);
			return (Color)ret;
		}

		/// <summary>
		/// Six integer arguments after self, with the layer index last. The returned handle is
		/// converted back to an array like the other terrain getters.
		/// </summary>
		public static unsafe System.Object TerrainData_CUSTOM_GetDetailLayer(System.Object self, Int32 xBase, Int32 yBase, Int32 width, Int32 height, Int32 layer)
		{
			if (TerrainData_CUSTOM_GetDetailLayerDelegate == null)
			{
				TerrainData_CUSTOM_GetDetailLayerDelegate = (D_96_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2444]), typeof(D_96_delegateType));
			}
			return GCHandledObjects.GCHandleToPinnedArrayObject(TerrainData_CUSTOM_GetDetailLayerDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), xBase, yBase, width, height, layer));
		}

		/// <summary>
		/// Uses the same D_96_delegateType as GetDetailLayer. The pixel block comes back as a
		/// pinned-array handle converted to a managed object.
		/// </summary>
		public static unsafe System.Object Texture2D_CUSTOM_GetPixels(System.Object self, Int32 x, Int32 y, Int32 blockWidth, Int32 blockHeight, Int32 miplevel)
		{
			if (Texture2D_CUSTOM_GetPixelsDelegate == null)
			{
				Texture2D_CUSTOM_GetPixelsDelegate = (D_96_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2445]), typeof(D_96_delegateType));
			}
			return GCHandledObjects.GCHandleToPinnedArrayObject(Texture2D_CUSTOM_GetPixelsDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), x, y, blockWidth, blockHeight, miplevel));
		}

		/// <summary>
		/// Also shares D_96_delegateType but has no self, so all six values are ordinary integers.
		/// The result is converted with GCHandleToObject, not the array variant, because it is a
		/// single object.
		/// </summary>
		public static unsafe System.Object RenderTexture_CUSTOM_GetTemporary(Int32 width, Int32 height, Int32 depthBuffer, Int32 format, Int32 readWrite, Int32 antiAliasing)
		{
			if (RenderTexture_CUSTOM_GetTemporaryDelegate == null)
			{
				RenderTexture_CUSTOM_GetTemporaryDelegate = (D_96_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2446]), typeof(D_96_delegateType));
			}
			return GCHandledObjects.GCHandleToObject(RenderTexture_CUSTOM_GetTemporaryDelegate(width, height, depthBuffer, format, readWrite, antiAliasing));
		}

		/// <summary>
		/// The data array is wrapped with ArrayToGCHandle. detailIndex and the rectangle values
		/// pass through unchanged.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_Internal_SetDetailLayer(System.Object self, Int32 xBase, Int32 yBase, Int32 totalWidth, Int32 totalHeight, Int32 detailIndex, System.Object data)
		{
			if (TerrainData_CUSTOM_Internal_SetDetailLayerDelegate == null)
			{
				TerrainData_CUSTOM_Internal_SetDetailLayerDelegate = (D_97_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2447]), typeof(D_97_delegateType));
			}
			TerrainData_CUSTOM_Internal_SetDetailLayerDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), xBase, yBase, totalWidth, totalHeight, detailIndex, GCHandledObjects.ArrayToGCHandle(data));
		}

		/// <summary>
		/// position is a raw Int32 and radius a float. The native Int32 result is returned
		/// unchanged.
		/// </summary>
		public static unsafe Int32 TerrainData_CUSTOM_INTERNAL_CALL_RemoveTrees(System.Object self, Int32 position, Single radius, Int32 prototypeIndex)
		{
			if (TerrainData_CUSTOM_INTERNAL_CALL_RemoveTreesDelegate == null)
			{
				TerrainData_CUSTOM_INTERNAL_CALL_RemoveTreesDelegate = (D_98_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2448]), typeof(D_98_delegateType));
			}
			return (Int32)TerrainData_CUSTOM_INTERNAL_CALL_RemoveTreesDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), position, radius, prototypeIndex);
		}

		/// <summary>
		/// The four neighbour values are forwarded as raw Int32s. Unlike self, they are not mapped
		/// from objects to cached pointers here.
		/// </summary>
		public static unsafe void Terrain_CUSTOM_Internal_SetNeighbors(System.Object self, Int32 terrainInstance, Int32 left, Int32 top, Int32 right, Int32 bottom)
		{
			if (Terrain_CUSTOM_Internal_SetNeighborsDelegate == null)
			{
				Terrain_CUSTOM_Internal_SetNeighborsDelegate = (D_99_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2449]), typeof(D_99_delegateType));
			}
			Terrain_CUSTOM_Internal_SetNeighborsDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), terrainInstance, left, top, right, bottom);
		}

		/// <summary>
		/// The asset name is pinned, type is wrapped in a GC handle, and the handle returned by the
		/// native load is converted back with GCHandleToObject.
		/// </summary>
		public static unsafe System.Object AssetBundle_CUSTOM_Load(System.Object self, System.String name, System.Object type)
		{
			if (AssetBundle_CUSTOM_LoadDelegate == null)
			{
				AssetBundle_CUSTOM_LoadDelegate = (D_100_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2450]), typeof(D_100_delegateType));
			}
			fixed (char* p_name = name)
			{
				return GCHandledObjects.GCHandleToObject(AssetBundle_CUSTOM_LoadDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), (Int32)p_name, GCHandledObjects.ObjectToGCHandle(type)));
			}
		}

		/// <summary>
		/// Same delegate type and marshalling as Load. The object recovered from the returned
		/// handle is passed straight back to the caller.
		/// </summary>
		public static unsafe System.Object AssetBundle_CUSTOM_LoadAsync(System.Object self, System.String name, System.Object type)
		{
			if (AssetBundle_CUSTOM_LoadAsyncDelegate == null)
			{
				AssetBundle_CUSTOM_LoadAsyncDelegate = (D_100_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2451]), typeof(D_100_delegateType));
			}
			fixed (char* p_name = name)
			{
				return GCHandledObjects.GCHandleToObject(AssetBundle_CUSTOM_LoadAsyncDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), (Int32)p_name, GCHandledObjects.ObjectToGCHandle(type)));
			}
		}

		/// <summary>
		/// Shares D_100_delegateType with the asset-bundle loads: pinned methodName, GC-handled
		/// paramValue, and a returned handle converted to an object.
		/// </summary>
		public static unsafe System.Object MonoBehaviour_CUSTOM_StartCoroutine(System.Object self, System.String methodName, System.Object paramValue)
		{
			if (MonoBehaviour_CUSTOM_StartCoroutineDelegate == null)
			{
				MonoBehaviour_CUSTOM_StartCoroutineDelegate = (D_100_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2452]), typeof(D_100_delegateType));
			}
			fixed (char* p_methodName = methodName)
			{
				return GCHandledObjects.GCHandleToObject(MonoBehaviour_CUSTOM_StartCoroutineDelegate((self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0), (Int32)p_methodName, GCHandledObjects.ObjectToGCHandle(paramValue)));
			}
		}

		/// <summary>
		/// Every property getter from here to the end takes no arguments, shares
		/// D_101_delegateType, and replaces a null native result with "".
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropOperatingSystem()
		{
			if (SystemInfo_Get_Custom_PropOperatingSystemDelegate == null)
			{
				SystemInfo_Get_Custom_PropOperatingSystemDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2453]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropOperatingSystemDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same parameterless call, read from its own table slot, with null returned as "".
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropProcessorType()
		{
			if (SystemInfo_Get_Custom_PropProcessorTypeDelegate == null)
			{
				SystemInfo_Get_Custom_PropProcessorTypeDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2454]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropProcessorTypeDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same pattern: a null device name from the native call becomes "".
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropGraphicsDeviceName()
		{
			if (SystemInfo_Get_Custom_PropGraphicsDeviceNameDelegate == null)
			{
				SystemInfo_Get_Custom_PropGraphicsDeviceNameDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2455]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropGraphicsDeviceNameDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same pattern: null is mapped to "" before returning.
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropGraphicsDeviceVendor()
		{
			if (SystemInfo_Get_Custom_PropGraphicsDeviceVendorDelegate == null)
			{
				SystemInfo_Get_Custom_PropGraphicsDeviceVendorDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2456]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropGraphicsDeviceVendorDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same pattern: callers always get a non-null object from this getter.
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropGraphicsDeviceVersion()
		{
			if (SystemInfo_Get_Custom_PropGraphicsDeviceVersionDelegate == null)
			{
				SystemInfo_Get_Custom_PropGraphicsDeviceVersionDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2457]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropGraphicsDeviceVersionDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same parameterless delegate shape. A null identifier comes back as "", not null.
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropDeviceUniqueIdentifier()
		{
			if (SystemInfo_Get_Custom_PropDeviceUniqueIdentifierDelegate == null)
			{
				SystemInfo_Get_Custom_PropDeviceUniqueIdentifierDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2458]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropDeviceUniqueIdentifierDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same pattern, reading its own table slot.
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropDeviceName()
		{
			if (SystemInfo_Get_Custom_PropDeviceNameDelegate == null)
			{
				SystemInfo_Get_Custom_PropDeviceNameDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2459]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropDeviceNameDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same pattern: null is replaced by "".
		/// </summary>
		public static unsafe System.Object SystemInfo_Get_Custom_PropDeviceModel()
		{
			if (SystemInfo_Get_Custom_PropDeviceModelDelegate == null)
			{
				SystemInfo_Get_Custom_PropDeviceModelDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2460]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)SystemInfo_Get_Custom_PropDeviceModelDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same D_101_delegateType call. A missing log-file value is returned as "".
		/// </summary>
		public static unsafe System.Object Profiler_Get_Custom_PropLogFile()
		{
			if (Profiler_Get_Custom_PropLogFileDelegate == null)
			{
				Profiler_Get_Custom_PropLogFileDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2461]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)Profiler_Get_Custom_PropLogFileDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Same pattern: a null tooltip from the native side is returned as "", so callers never
		/// see null.
		/// </summary>
		public static unsafe System.Object GUI_CUSTOM_Internal_GetTooltip()
		{
			if (GUI_CUSTOM_Internal_GetTooltipDelegate == null)
			{
				GUI_CUSTOM_Internal_GetTooltipDelegate = (D_101_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(funcPointers[2462]), typeof(D_101_delegateType));
			}
			System.Object result__ = (System.Object)GUI_CUSTOM_Internal_GetTooltipDelegate();
			if (result__ != null)
			{
				return result__;
			}
			else
			{
				return "";
			}
		}
	}
}
