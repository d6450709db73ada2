/*
 * Forwards calls on engine objects (reverb zones and filters, animation clips, Animation,
 * GameObject, Animator, TerrainData) to native functions whose addresses sit in a table reached
 * through funcPointers. On its first call, each method reads a 64-bit address from that table at a
 * fixed byte offset. It wraps the address with Marshal.GetDelegateForFunctionPointer as a
 * D_26_delegateType and caches it in its own static field, so later calls skip the lookup. Each
 * call passes the receiver's m_CachedPtr, or 0 for a null receiver, followed by one value: an int
 * unchanged, another object's m_CachedPtr, or a pinned string's address. funcPointers must point
 * at a filled table before any of these methods runs, because each read uses it directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Windows.Storage.Streams;
using Windows.Storage;
using Windows.ApplicationModel;

namespace UnityEngineProxy
{
	#pragma warning disable
	public static partial class InternalCalls
	{
		/// <summary>
		/// Int-valued setter. The receiver is reduced to its native handle, and paramValue is
		/// forwarded with no range or enum check on the managed side, so any int reaches the native
		/// function.
		/// </summary>
		public static unsafe void AudioReverbZone_Set_Custom_PropReflections(object self, int paramValue)
		{
			// A null field means this slot has not been bound yet. Once it is assigned, the
			// delegate is reused for the rest of the process, so a later change to the table entry
			// is not seen by this method.
			if (AudioReverbZone_Set_Custom_PropReflectionsDelegate == null)
			{
				// funcPointers is treated as a byte address. Adding 5912 and reading an Int64
				// gives entry 739 of a table of 8-byte addresses (5912 / 8 = 739). That entry must
				// point at a function that accepts the two values passed below.
				AudioReverbZone_Set_Custom_PropReflectionsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5912)), typeof(D_26_delegateType));
			}
			// A null self sends 0 instead of a handle. A non-null self that is not a
			// UnityEngine.Object throws InvalidCastException before any native code runs.
			AudioReverbZone_Set_Custom_PropReflectionsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Uses the same pattern as the reflections setter, with the next slot 8 bytes further on
		/// (5920 = entry 740). Each wrapper owns exactly one table entry, so inserting or
		/// reordering wrappers means every following offset must move with the native table.
		/// </summary>
		public static unsafe void AudioReverbZone_Set_Custom_PropReverb(object self, int paramValue)
		{
			if (AudioReverbZone_Set_Custom_PropReverbDelegate == null)
			{
				AudioReverbZone_Set_Custom_PropReverbDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5920)), typeof(D_26_delegateType));
			}
			AudioReverbZone_Set_Custom_PropReverbDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Forwards the preset as a plain int, using the same receiver handling as the zone setters
		/// above.
		/// </summary>
		public static unsafe void AudioReverbFilter_Set_Custom_PropReverbPreset(object self, int paramValue)
		{
			if (AudioReverbFilter_Set_Custom_PropReverbPresetDelegate == null)
			{
				// Offset 5928 is entry 741. Each wrapper has its own cached field, so binding one
				// slot never binds or replaces another.
				AudioReverbFilter_Set_Custom_PropReverbPresetDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5928)), typeof(D_26_delegateType));
			}
			AudioReverbFilter_Set_Custom_PropReverbPresetDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Forwards the clip's wrap mode as an int at entry 742 (5936).
		/// </summary>
		public static unsafe void AnimationClip_Set_Custom_PropWrapMode(object self, int paramValue)
		{
			if (AnimationClip_Set_Custom_PropWrapModeDelegate == null)
			{
				AnimationClip_Set_Custom_PropWrapModeDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5936)), typeof(D_26_delegateType));
			}
			AnimationClip_Set_Custom_PropWrapModeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Despite the get in its name, this has the same shape as the setters. It returns void and
		/// only forwards paramValue, so nothing is read back on the managed side.
		/// </summary>
		public static unsafe void AnimationClip_CUSTOM_INTERNAL_get_localBounds(object self, int paramValue)
		{
			if (AnimationClip_CUSTOM_INTERNAL_get_localBoundsDelegate == null)
			{
				AnimationClip_CUSTOM_INTERNAL_get_localBoundsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5944)), typeof(D_26_delegateType));
			}
			AnimationClip_CUSTOM_INTERNAL_get_localBoundsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Paired with the getter above in the next slot (5952 after 5944). Both forward paramValue
		/// untouched.
		/// </summary>
		public static unsafe void AnimationClip_CUSTOM_INTERNAL_set_localBounds(object self, int paramValue)
		{
			if (AnimationClip_CUSTOM_INTERNAL_set_localBoundsDelegate == null)
			{
				AnimationClip_CUSTOM_INTERNAL_set_localBoundsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5952)), typeof(D_26_delegateType));
			}
			AnimationClip_CUSTOM_INTERNAL_set_localBoundsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Object-valued setter. Both the receiver and the clip are reduced to their native
		/// handles, and a null clip is sent as 0 rather than raising a managed exception.
		/// </summary>
		public static unsafe void Animation_Set_Custom_PropClip(object self, object paramValue)
		{
			if (Animation_Set_Custom_PropClipDelegate == null)
			{
				Animation_Set_Custom_PropClipDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5960)), typeof(D_26_delegateType));
			}
			// Each object argument is cast to UnityEngine.Object separately, so a non-engine value
			// in either position throws before the native call.
			Animation_Set_Custom_PropClipDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}

		public static unsafe void Animation_Set_Custom_PropWrapMode(object self, int paramValue)
		{
			if (Animation_Set_Custom_PropWrapModeDelegate == null)
			{
				Animation_Set_Custom_PropWrapModeDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5968)), typeof(D_26_delegateType));
			}
			Animation_Set_Custom_PropWrapModeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// String arguments are pinned with fixed so the garbage collector cannot move the
		/// characters while native code reads them. The pointer is valid only until the fixed block
		/// exits, so the native function must not keep it after returning.
		/// </summary>
		public static unsafe void Animation_CUSTOM_Internal_StopByName(object self, string name)
		{
			if (Animation_CUSTOM_Internal_StopByNameDelegate == null)
			{
				Animation_CUSTOM_Internal_StopByNameDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5976)), typeof(D_26_delegateType));
			}
			// For a null name, fixed yields a null pointer, so 0 is passed. An empty string still
			// yields a non-null pointer.
			fixed(char* name_ptr = name)
			{
				// The characters are passed as the string stores them (UTF-16) with no encoding
				// step and no length, so the native side has to find the end of the name itself.
				Animation_CUSTOM_Internal_StopByNameDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)name_ptr);
			}
		}

		/// <summary>
		/// Has the same shape as the stop-by-name wrapper, one slot later (5984).
		/// </summary>
		public static unsafe void Animation_CUSTOM_Internal_RewindByName(object self, string name)
		{
			if (Animation_CUSTOM_Internal_RewindByNameDelegate == null)
			{
				Animation_CUSTOM_Internal_RewindByNameDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5984)), typeof(D_26_delegateType));
			}
			fixed(char* name_ptr = name)
			{
				Animation_CUSTOM_Internal_RewindByNameDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)name_ptr);
			}
		}

		/// <summary>
		/// Identifies the clip by object handle. RemoveClip2 in the next slot (6000) identifies it
		/// by name, so the two overloads reach different native entries.
		/// </summary>
		public static unsafe void Animation_CUSTOM_RemoveClip(object self, object clip)
		{
			if (Animation_CUSTOM_RemoveClipDelegate == null)
			{
				Animation_CUSTOM_RemoveClipDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 5992)), typeof(D_26_delegateType));
			}
			Animation_CUSTOM_RemoveClipDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, clip != null ? ((UnityEngine.Object)clip).m_CachedPtr : 0);
		}

		/// <summary>
		/// Pins clipName like the other name-based wrappers. A null clipName reaches native code as
		/// 0.
		/// </summary>
		public static unsafe void Animation_CUSTOM_RemoveClip2(object self, string clipName)
		{
			if (Animation_CUSTOM_RemoveClip2Delegate == null)
			{
				Animation_CUSTOM_RemoveClip2Delegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6000)), typeof(D_26_delegateType));
			}
			fixed(char* clipName_ptr = clipName)
			{
				Animation_CUSTOM_RemoveClip2Delegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)clipName_ptr);
			}
		}

		/// <summary>
		/// Forwards the layer index with no bounds check. Negative or out-of-range values are
		/// passed as given.
		/// </summary>
		public static unsafe void Animation_CUSTOM_INTERNAL_CALL_SyncLayer(object self, int layer)
		{
			if (Animation_CUSTOM_INTERNAL_CALL_SyncLayerDelegate == null)
			{
				Animation_CUSTOM_INTERNAL_CALL_SyncLayerDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6008)), typeof(D_26_delegateType));
			}
			Animation_CUSTOM_INTERNAL_CALL_SyncLayerDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, layer);
		}

		/// <summary>
		/// Forwards the culling type as an int at entry 752 (6016).
		/// </summary>
		public static unsafe void Animation_Set_Custom_PropCullingType(object self, int paramValue)
		{
			if (Animation_Set_Custom_PropCullingTypeDelegate == null)
			{
				Animation_Set_Custom_PropCullingTypeDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6016)), typeof(D_26_delegateType));
			}
			Animation_Set_Custom_PropCullingTypeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Another get/set pair (6024, 6032) with the same void, forward-only shape as the
		/// AnimationClip pair above.
		/// </summary>
		public static unsafe void Animation_CUSTOM_INTERNAL_get_localBounds(object self, int paramValue)
		{
			if (Animation_CUSTOM_INTERNAL_get_localBoundsDelegate == null)
			{
				Animation_CUSTOM_INTERNAL_get_localBoundsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6024)), typeof(D_26_delegateType));
			}
			Animation_CUSTOM_INTERNAL_get_localBoundsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		public static unsafe void Animation_CUSTOM_INTERNAL_set_localBounds(object self, int paramValue)
		{
			if (Animation_CUSTOM_INTERNAL_set_localBoundsDelegate == null)
			{
				Animation_CUSTOM_INTERNAL_set_localBoundsDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6032)), typeof(D_26_delegateType));
			}
			Animation_CUSTOM_INTERNAL_set_localBoundsDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Sets the layer value on a GameObject handle. The int is passed without any check on the
		/// managed side.
		/// </summary>
		public static unsafe void GameObject_Set_Custom_PropLayer(object self, int paramValue)
		{
			if (GameObject_Set_Custom_PropLayerDelegate == null)
			{
				GameObject_Set_Custom_PropLayerDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6040)), typeof(D_26_delegateType));
			}
			GameObject_Set_Custom_PropLayerDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// The tag string is pinned for the duration of the call. A null tag is sent as 0, not as
		/// an empty string.
		/// </summary>
		public static unsafe void GameObject_Set_Custom_PropTag(object self, string paramValue)
		{
			if (GameObject_Set_Custom_PropTagDelegate == null)
			{
				GameObject_Set_Custom_PropTagDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6048)), typeof(D_26_delegateType));
			}
			fixed(char* paramValue_ptr = paramValue)
			{
				GameObject_Set_Custom_PropTagDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)paramValue_ptr);
			}
		}

		/// <summary>
		/// Both the game object and the animation are passed as handles. A null animation becomes
		/// 0.
		/// </summary>
		public static unsafe void GameObject_CUSTOM_PlayAnimation(object self, object animation)
		{
			if (GameObject_CUSTOM_PlayAnimationDelegate == null)
			{
				GameObject_CUSTOM_PlayAnimationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6056)), typeof(D_26_delegateType));
			}
			GameObject_CUSTOM_PlayAnimationDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, animation != null ? ((UnityEngine.Object)animation).m_CachedPtr : 0);
		}

		/// <summary>
		/// Starts eight consecutive get/set wrappers for root and body position and rotation (6064
		/// through 6120). They differ only in slot and cached field.
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_get_rootPosition(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_get_rootPositionDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_get_rootPositionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6064)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_get_rootPositionDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Offset 6072 is entry 759, directly after the root-position getter at 758.
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_set_rootPosition(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_set_rootPositionDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_set_rootPositionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6072)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_set_rootPositionDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Root-rotation getter at entry 760 (6080).
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_get_rootRotation(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_get_rootRotationDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_get_rootRotationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6080)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_get_rootRotationDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Root-rotation setter at entry 761 (6088).
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_set_rootRotation(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_set_rootRotationDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_set_rootRotationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6088)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_set_rootRotationDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Body-position getter at entry 762 (6096).
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_get_bodyPosition(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_get_bodyPositionDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_get_bodyPositionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6096)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_get_bodyPositionDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Body-position setter at entry 763 (6104).
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_set_bodyPosition(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_set_bodyPositionDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_set_bodyPositionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6104)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_set_bodyPositionDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Body-rotation getter at entry 764 (6112).
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_get_bodyRotation(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_get_bodyRotationDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_get_bodyRotationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6112)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_get_bodyRotationDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Closes the block of eight at entry 765 (6120). The next wrapper resumes at 6128.
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_set_bodyRotation(object self, int paramValue)
		{
			if (Animator_CUSTOM_INTERNAL_set_bodyRotationDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_set_bodyRotationDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6120)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_set_bodyRotationDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// lookAtPosition is an int here like every other non-object argument in this file, and it
		/// is forwarded unchanged.
		/// </summary>
		public static unsafe void Animator_CUSTOM_INTERNAL_CALL_SetLookAtPosition(object self, int lookAtPosition)
		{
			if (Animator_CUSTOM_INTERNAL_CALL_SetLookAtPositionDelegate == null)
			{
				Animator_CUSTOM_INTERNAL_CALL_SetLookAtPositionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6128)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_INTERNAL_CALL_SetLookAtPositionDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, lookAtPosition);
		}

		/// <summary>
		/// Forwards the culling mode as an int at entry 767 (6136).
		/// </summary>
		public static unsafe void Animator_Set_Custom_PropCullingMode(object self, int paramValue)
		{
			if (Animator_Set_Custom_PropCullingModeDelegate == null)
			{
				Animator_Set_Custom_PropCullingModeDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6136)), typeof(D_26_delegateType));
			}
			Animator_Set_Custom_PropCullingModeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// frameCount is not validated, so zero or negative counts are handed to native code as
		/// they are.
		/// </summary>
		public static unsafe void Animator_CUSTOM_StartRecording(object self, int frameCount)
		{
			if (Animator_CUSTOM_StartRecordingDelegate == null)
			{
				Animator_CUSTOM_StartRecordingDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6144)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_StartRecordingDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, frameCount);
		}

		/// <summary>
		/// The controller is passed as a handle, and a null controller is sent as 0.
		/// </summary>
		public static unsafe void Animator_Set_Custom_PropRuntimeAnimatorController(object self, object paramValue)
		{
			if (Animator_Set_Custom_PropRuntimeAnimatorControllerDelegate == null)
			{
				Animator_Set_Custom_PropRuntimeAnimatorControllerDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6152)), typeof(D_26_delegateType));
			}
			Animator_Set_Custom_PropRuntimeAnimatorControllerDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}

		/// <summary>
		/// The avatar is passed as a handle at entry 770 (6160), with the same null-to-0 rule.
		/// </summary>
		public static unsafe void Animator_Set_Custom_PropAvatar(object self, object paramValue)
		{
			if (Animator_Set_Custom_PropAvatarDelegate == null)
			{
				Animator_Set_Custom_PropAvatarDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6160)), typeof(D_26_delegateType));
			}
			Animator_Set_Custom_PropAvatarDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}

		/// <summary>
		/// The animation-set object is passed as a handle at entry 771 (6168).
		/// </summary>
		public static unsafe void Animator_Set_Custom_PropAnimationSet(object self, object paramValue)
		{
			if (Animator_Set_Custom_PropAnimationSetDelegate == null)
			{
				Animator_Set_Custom_PropAnimationSetDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6168)), typeof(D_26_delegateType));
			}
			Animator_Set_Custom_PropAnimationSetDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}

		/// <summary>
		/// Name-based trigger variant. It pins the string, while SetTriggerID in the next slot
		/// (6184) passes an int and needs no pinning.
		/// </summary>
		public static unsafe void Animator_CUSTOM_SetTriggerString(object self, string name)
		{
			if (Animator_CUSTOM_SetTriggerStringDelegate == null)
			{
				Animator_CUSTOM_SetTriggerStringDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6176)), typeof(D_26_delegateType));
			}
			fixed(char* name_ptr = name)
			{
				Animator_CUSTOM_SetTriggerStringDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)name_ptr);
			}
		}

		/// <summary>
		/// The id is forwarded as is. Nothing on the managed side checks that it names an existing
		/// trigger.
		/// </summary>
		public static unsafe void Animator_CUSTOM_SetTriggerID(object self, int id)
		{
			if (Animator_CUSTOM_SetTriggerIDDelegate == null)
			{
				Animator_CUSTOM_SetTriggerIDDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6184)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_SetTriggerIDDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, id);
		}

		/// <summary>
		/// Reset counterpart of the name-based trigger setter, at entry 774 (6192).
		/// </summary>
		public static unsafe void Animator_CUSTOM_ResetTriggerString(object self, string name)
		{
			if (Animator_CUSTOM_ResetTriggerStringDelegate == null)
			{
				Animator_CUSTOM_ResetTriggerStringDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6192)), typeof(D_26_delegateType));
			}
			fixed(char* name_ptr = name)
			{
				Animator_CUSTOM_ResetTriggerStringDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, (int)name_ptr);
			}
		}

		/// <summary>
		/// Reset counterpart of the id-based trigger setter, at entry 775 (6200).
		/// </summary>
		public static unsafe void Animator_CUSTOM_ResetTriggerID(object self, int id)
		{
			if (Animator_CUSTOM_ResetTriggerIDDelegate == null)
			{
				Animator_CUSTOM_ResetTriggerIDDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6200)), typeof(D_26_delegateType));
			}
			Animator_CUSTOM_ResetTriggerIDDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, id);
		}

		/// <summary>
		/// Sends both the terrain data and the user as handles. Repeated adds of the same user are
		/// not filtered here, and the outcome is left to the native function.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_AddUser(object self, object user)
		{
			if (TerrainData_CUSTOM_AddUserDelegate == null)
			{
				TerrainData_CUSTOM_AddUserDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6208)), typeof(D_26_delegateType));
			}
			TerrainData_CUSTOM_AddUserDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, user != null ? ((UnityEngine.Object)user).m_CachedPtr : 0);
		}

		/// <summary>
		/// Mirrors AddUser in the next slot (6216). A null user is sent as 0, the same as in
		/// AddUser.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_RemoveUser(object self, object user)
		{
			if (TerrainData_CUSTOM_RemoveUserDelegate == null)
			{
				TerrainData_CUSTOM_RemoveUserDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6216)), typeof(D_26_delegateType));
			}
			TerrainData_CUSTOM_RemoveUserDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, user != null ? ((UnityEngine.Object)user).m_CachedPtr : 0);
		}

		/// <summary>
		/// The material is passed as a handle, and null becomes 0.
		/// </summary>
		public static unsafe void TerrainData_Set_Custom_PropPhysicMaterial(object self, object paramValue)
		{
			if (TerrainData_Set_Custom_PropPhysicMaterialDelegate == null)
			{
				TerrainData_Set_Custom_PropPhysicMaterialDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6224)), typeof(D_26_delegateType));
			}
			TerrainData_Set_Custom_PropPhysicMaterialDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}

		/// <summary>
		/// Forwards the resolution without rounding or bounds checks.
		/// </summary>
		public static unsafe void TerrainData_Set_Custom_PropHeightmapResolution(object self, int paramValue)
		{
			if (TerrainData_Set_Custom_PropHeightmapResolutionDelegate == null)
			{
				TerrainData_Set_Custom_PropHeightmapResolutionDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6232)), typeof(D_26_delegateType));
			}
			TerrainData_Set_Custom_PropHeightmapResolutionDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Size get/set pair at 6240 and 6248, with the same forward-only shape as the other
		/// INTERNAL_get/INTERNAL_set pairs.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_INTERNAL_get_size(object self, int paramValue)
		{
			if (TerrainData_CUSTOM_INTERNAL_get_sizeDelegate == null)
			{
				TerrainData_CUSTOM_INTERNAL_get_sizeDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6240)), typeof(D_26_delegateType));
			}
			TerrainData_CUSTOM_INTERNAL_get_sizeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		public static unsafe void TerrainData_CUSTOM_INTERNAL_set_size(object self, int paramValue)
		{
			if (TerrainData_CUSTOM_INTERNAL_set_sizeDelegate == null)
			{
				TerrainData_CUSTOM_INTERNAL_set_sizeDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6248)), typeof(D_26_delegateType));
			}
			TerrainData_CUSTOM_INTERNAL_set_sizeDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}

		/// <summary>
		/// Last slot used here: 6256 is entry 782, so these wrappers cover entries 739 through 782.
		/// </summary>
		public static unsafe void TerrainData_CUSTOM_INTERNAL_get_wavingGrassTint(object self, int paramValue)
		{
			if (TerrainData_CUSTOM_INTERNAL_get_wavingGrassTintDelegate == null)
			{
				TerrainData_CUSTOM_INTERNAL_get_wavingGrassTintDelegate = (D_26_delegateType)Marshal.GetDelegateForFunctionPointer(new IntPtr(*(Int64*)((byte*)funcPointers + 6256)), typeof(D_26_delegateType));
			}
			TerrainData_CUSTOM_INTERNAL_get_wavingGrassTintDelegate(self != null ? ((UnityEngine.Object)self).m_CachedPtr : 0, paramValue);
		}
	}
	#pragma warning restore
}
