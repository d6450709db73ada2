/*
 * Forwards managed calls into native functions reached through a table of function pointers, with
 * one static wrapper per native entry point and every wrapper built on the same pattern. On its
 * first call, a wrapper reads the entry at its own fixed offset from funcPointers. It turns that
 * entry into a delegate with Marshal.GetDelegateForFunctionPointer and caches the delegate in its
 * own static field, so later calls skip the lookup. Arguments are then flattened to ints: the
 * receiver goes through GCHandledObjects.ObjectToGCHandle (or ArrayToGCHandle for arrays), strings
 * are pinned and passed by address, engine objects are passed by m_CachedPtr, and plain ints pass
 * unchanged. Because every wrapper dereferences funcPointers, the table must be populated before
 * any of them runs.
 */
using System;
using WinRTBridge;
using System.Runtime.InteropServices;

namespace UnityEngineProxy
{
   public static partial class InternalCalls
    {
		
		/// <summary>
		/// Sends a string to the native side by pinning it and passing its address, so the native
		/// function reads the managed string's own characters in place.
		/// </summary>
		public static unsafe void AnimationEvent_Set_Custom_PropStringParameter (object self, string paramValue)
		{
			// This is the lazy-binding step: the static field is null only until the first call
			// stores a delegate, so the pointer table is read once per wrapper.
			if (AnimationEvent_Set_Custom_PropStringParameterDelegate == null)
			{
				// Pointer arithmetic scales by the element size, so funcPointers + 92 reads the
				// entry at index 92, not byte 92. The offsets here run from 92 to 135 in
				// declaration order, one per wrapper, and each must match the native table's
				// layout. Reusing or shifting an offset would bind a wrapper to a different native
				// function.
				AnimationEvent_Set_Custom_PropStringParameterDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 92)), typeof(D_8_delegateType)));
			}
			// The fixed block stops the garbage collector from moving the string while native code
			// reads it. If paramValue is null, the pointer is null and the native side receives 0.
			fixed( char* paramValue_ptr = paramValue)
			{
			// The address is narrowed to int and is valid only inside this fixed block, so the
			// native function must not keep it after it returns.
			AnimationEvent_Set_Custom_PropStringParameterDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), (int) paramValue_ptr);
			}
		}
		
		
		/// <summary>
		/// Int-valued setters need no marshalling; the value crosses the boundary exactly as given.
		/// </summary>
		public static unsafe void AnimationEvent_Set_Custom_PropIntParameter (object self, int paramValue)
		{
			if (AnimationEvent_Set_Custom_PropIntParameterDelegate == null)
			{
				AnimationEvent_Set_Custom_PropIntParameterDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 93)), typeof(D_8_delegateType)));
			}
			AnimationEvent_Set_Custom_PropIntParameterDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// Passes an engine object to the native side as its cached native pointer rather than as a
		/// managed handle.
		/// </summary>
		public static unsafe void AnimationEvent_Set_Custom_PropObjectReferenceParameter (object self, object paramValue)
		{
			if (AnimationEvent_Set_Custom_PropObjectReferenceParameterDelegate == null)
			{
				AnimationEvent_Set_Custom_PropObjectReferenceParameterDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 94)), typeof(D_8_delegateType)));
			}
			// A null paramValue is sent as 0. A non-null value that is not a UnityEngine.Object
			// fails the cast with InvalidCastException before the native call runs. The receiver
			// handle is still computed first, because C# evaluates arguments left to right.
			AnimationEvent_Set_Custom_PropObjectReferenceParameterDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}
		
		
		/// <summary>
		/// Follows the same pinned-string path as the string-parameter setter, using slot 95.
		/// </summary>
		public static unsafe void AnimationEvent_Set_Custom_PropFunctionName (object self, string paramValue)
		{
			if (AnimationEvent_Set_Custom_PropFunctionNameDelegate == null)
			{
				AnimationEvent_Set_Custom_PropFunctionNameDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 95)), typeof(D_8_delegateType)));
			}
			fixed( char* paramValue_ptr = paramValue)
			{
			AnimationEvent_Set_Custom_PropFunctionNameDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), (int) paramValue_ptr);
			}
		}
		
		
		/// <summary>
		/// The int is forwarded without any range check against the values the native side accepts.
		/// </summary>
		public static unsafe void AnimationEvent_Set_Custom_PropMessageOptions (object self, int paramValue)
		{
			if (AnimationEvent_Set_Custom_PropMessageOptionsDelegate == null)
			{
				AnimationEvent_Set_Custom_PropMessageOptionsDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 96)), typeof(D_8_delegateType)));
			}
			AnimationEvent_Set_Custom_PropMessageOptionsDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The index is not checked here, so a negative or out-of-range index reaches the native
		/// function as given.
		/// </summary>
		public static unsafe void AnimationCurve_CUSTOM_RemoveKey (object self, int index)
		{
			if (AnimationCurve_CUSTOM_RemoveKeyDelegate == null)
			{
				AnimationCurve_CUSTOM_RemoveKeyDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 97)), typeof(D_8_delegateType)));
			}
			AnimationCurve_CUSTOM_RemoveKeyDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), index);
		}
		
		
		/// <summary>
		/// This setter and the next one use adjacent slots 98 and 99 but share the same delegate
		/// type and argument shape, so only the offset tells them apart.
		/// </summary>
		public static unsafe void AnimationCurve_Set_Custom_PropPreWrapMode (object self, int paramValue)
		{
			if (AnimationCurve_Set_Custom_PropPreWrapModeDelegate == null)
			{
				AnimationCurve_Set_Custom_PropPreWrapModeDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 98)), typeof(D_8_delegateType)));
			}
			AnimationCurve_Set_Custom_PropPreWrapModeDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void AnimationCurve_Set_Custom_PropPostWrapMode (object self, int paramValue)
		{
			if (AnimationCurve_Set_Custom_PropPostWrapModeDelegate == null)
			{
				AnimationCurve_Set_Custom_PropPostWrapModeDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 99)), typeof(D_8_delegateType)));
			}
			AnimationCurve_Set_Custom_PropPostWrapModeDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// Uses the same int-forwarding shape as the AnimationCurve setters, bound to slot 100.
		/// </summary>
		public static unsafe void AnimationState_Set_Custom_PropWrapMode (object self, int paramValue)
		{
			if (AnimationState_Set_Custom_PropWrapModeDelegate == null)
			{
				AnimationState_Set_Custom_PropWrapModeDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 100)), typeof(D_8_delegateType)));
			}
			AnimationState_Set_Custom_PropWrapModeDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void AnimationState_Set_Custom_PropLayer (object self, int paramValue)
		{
			if (AnimationState_Set_Custom_PropLayerDelegate == null)
			{
				AnimationState_Set_Custom_PropLayerDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 101)), typeof(D_8_delegateType)));
			}
			AnimationState_Set_Custom_PropLayerDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The second argument is an engine object passed by its cached native pointer, not a value
		/// to store.
		/// </summary>
		public static unsafe void AnimationState_CUSTOM_RemoveMixingTransform (object self, object mix)
		{
			if (AnimationState_CUSTOM_RemoveMixingTransformDelegate == null)
			{
				AnimationState_CUSTOM_RemoveMixingTransformDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 102)), typeof(D_8_delegateType)));
			}
			// A null mix is sent as 0, so the native function receives no object pointer rather
			// than an exception being raised here.
			AnimationState_CUSTOM_RemoveMixingTransformDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), mix != null ? ((UnityEngine.Object)mix).m_CachedPtr : 0);
		}
		
		
		/// <summary>
		/// Uses the pinned-string path with slot 103; a null name arrives natively as 0.
		/// </summary>
		public static unsafe void AnimationState_Set_Custom_PropName (object self, string paramValue)
		{
			if (AnimationState_Set_Custom_PropNameDelegate == null)
			{
				AnimationState_Set_Custom_PropNameDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 103)), typeof(D_8_delegateType)));
			}
			fixed( char* paramValue_ptr = paramValue)
			{
			AnimationState_Set_Custom_PropNameDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), (int) paramValue_ptr);
			}
		}
		
		
		public static unsafe void AnimationState_Set_Custom_PropBlendMode (object self, int paramValue)
		{
			if (AnimationState_Set_Custom_PropBlendModeDelegate == null)
			{
				AnimationState_Set_Custom_PropBlendModeDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 104)), typeof(D_8_delegateType)));
			}
			AnimationState_Set_Custom_PropBlendModeDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The first argument is named mono rather than self but still goes through
		/// ObjectToGCHandle. The name is pinned for the length of the call.
		/// </summary>
		public static unsafe void GameObject_CUSTOM_Internal_CreateGameObject (object mono, string name)
		{
			if (GameObject_CUSTOM_Internal_CreateGameObjectDelegate == null)
			{
				GameObject_CUSTOM_Internal_CreateGameObjectDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 105)), typeof(D_8_delegateType)));
			}
			fixed( char* name_ptr = name)
			{
			// Both arguments are evaluated inside the fixed block, so the name stays pinned until
			// the native call returns.
			GameObject_CUSTOM_Internal_CreateGameObjectDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(mono), (int) name_ptr);
			}
		}
		
		
		/// <summary>
		/// Passes an array-valued argument, so it uses ArrayToGCHandle instead of ObjectToGCHandle.
		/// </summary>
		public static unsafe void Graphics_CUSTOM_Internal_SetRTBuffers (object colorBuffers, int depthBuffer)
		{
			if (Graphics_CUSTOM_Internal_SetRTBuffersDelegate == null)
			{
				Graphics_CUSTOM_Internal_SetRTBuffersDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 106)), typeof(D_8_delegateType)));
			}
			// depthBuffer is forwarded as a plain int, while colorBuffers goes through the array
			// handle path.
			Graphics_CUSTOM_Internal_SetRTBuffersDelegate((int) WinRTBridge.GCHandledObjects.ArrayToGCHandle(colorBuffers), depthBuffer);
		}
		
		
		/// <summary>
		/// Uses the array handle path for planes; worldToProjectionMatrix arrives as an int and is
		/// forwarded untouched.
		/// </summary>
		public static unsafe void GeometryUtility_CUSTOM_INTERNAL_CALL_Internal_ExtractPlanes (object planes, int worldToProjectionMatrix)
		{
			if (GeometryUtility_CUSTOM_INTERNAL_CALL_Internal_ExtractPlanesDelegate == null)
			{
				GeometryUtility_CUSTOM_INTERNAL_CALL_Internal_ExtractPlanesDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 107)), typeof(D_8_delegateType)));
			}
			GeometryUtility_CUSTOM_INTERNAL_CALL_Internal_ExtractPlanesDelegate((int) WinRTBridge.GCHandledObjects.ArrayToGCHandle(planes), worldToProjectionMatrix);
		}
		
		
		/// <summary>
		/// The receiver is the _font argument; the name string is pinned exactly as in GameObject
		/// creation.
		/// </summary>
		public static unsafe void Font_CUSTOM_Internal_CreateFont (object _font, string name)
		{
			if (Font_CUSTOM_Internal_CreateFontDelegate == null)
			{
				Font_CUSTOM_Internal_CreateFontDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 108)), typeof(D_8_delegateType)));
			}
			fixed( char* name_ptr = name)
			{
			Font_CUSTOM_Internal_CreateFontDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(_font), (int) name_ptr);
			}
		}
		
		
		/// <summary>
		/// Uses the pinned-string path with slot 109; as with the other string wrappers, the text
		/// pointer is only good during the call.
		/// </summary>
		public static unsafe void TouchScreenKeyboard_Set_Custom_PropText (object self, string paramValue)
		{
			if (TouchScreenKeyboard_Set_Custom_PropTextDelegate == null)
			{
				TouchScreenKeyboard_Set_Custom_PropTextDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 109)), typeof(D_8_delegateType)));
			}
			fixed( char* paramValue_ptr = paramValue)
			{
			TouchScreenKeyboard_Set_Custom_PropTextDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), (int) paramValue_ptr);
			}
		}
		
		
		/// <summary>
		/// Passes an engine object by cached pointer, so a null background reaches the native side
		/// as 0.
		/// </summary>
		public static unsafe void GUIStyleState_CUSTOM_SetBackgroundInternal (object self, object paramValue)
		{
			if (GUIStyleState_CUSTOM_SetBackgroundInternalDelegate == null)
			{
				GUIStyleState_CUSTOM_SetBackgroundInternalDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 110)), typeof(D_8_delegateType)));
			}
			GUIStyleState_CUSTOM_SetBackgroundInternalDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}
		
		
		/// <summary>
		/// Despite the get in its name, this wrapper returns void and only forwards its int
		/// argument. Anything it yields comes from the native side, not from this method.
		/// </summary>
		public static unsafe void GUIStyleState_CUSTOM_INTERNAL_get_textColor (object self, int paramValue)
		{
			if (GUIStyleState_CUSTOM_INTERNAL_get_textColorDelegate == null)
			{
				GUIStyleState_CUSTOM_INTERNAL_get_textColorDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 111)), typeof(D_8_delegateType)));
			}
			GUIStyleState_CUSTOM_INTERNAL_get_textColorDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// This is the set counterpart at slot 112; it has the same signature as the getter, so
		/// swapping their offsets would silently swap their behavior.
		/// </summary>
		public static unsafe void GUIStyleState_CUSTOM_INTERNAL_set_textColor (object self, int paramValue)
		{
			if (GUIStyleState_CUSTOM_INTERNAL_set_textColorDelegate == null)
			{
				GUIStyleState_CUSTOM_INTERNAL_set_textColorDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 112)), typeof(D_8_delegateType)));
			}
			GUIStyleState_CUSTOM_INTERNAL_set_textColorDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The four RectOffset edge setters occupy consecutive slots 113 to 116 in the order left,
		/// right, top and bottom.
		/// </summary>
		public static unsafe void RectOffset_Set_Custom_PropLeft (object self, int paramValue)
		{
			if (RectOffset_Set_Custom_PropLeftDelegate == null)
			{
				RectOffset_Set_Custom_PropLeftDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 113)), typeof(D_8_delegateType)));
			}
			RectOffset_Set_Custom_PropLeftDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void RectOffset_Set_Custom_PropRight (object self, int paramValue)
		{
			if (RectOffset_Set_Custom_PropRightDelegate == null)
			{
				RectOffset_Set_Custom_PropRightDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 114)), typeof(D_8_delegateType)));
			}
			RectOffset_Set_Custom_PropRightDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void RectOffset_Set_Custom_PropTop (object self, int paramValue)
		{
			if (RectOffset_Set_Custom_PropTopDelegate == null)
			{
				RectOffset_Set_Custom_PropTopDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 115)), typeof(D_8_delegateType)));
			}
			RectOffset_Set_Custom_PropTopDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void RectOffset_Set_Custom_PropBottom (object self, int paramValue)
		{
			if (RectOffset_Set_Custom_PropBottomDelegate == null)
			{
				RectOffset_Set_Custom_PropBottomDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 116)), typeof(D_8_delegateType)));
			}
			RectOffset_Set_Custom_PropBottomDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// Pins the style name for the native call; a null name is passed as 0.
		/// </summary>
		public static unsafe void GUIStyle_Set_Custom_PropName (object self, string paramValue)
		{
			if (GUIStyle_Set_Custom_PropNameDelegate == null)
			{
				GUIStyle_Set_Custom_PropNameDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 117)), typeof(D_8_delegateType)));
			}
			fixed( char* paramValue_ptr = paramValue)
			{
			GUIStyle_Set_Custom_PropNameDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), (int) paramValue_ptr);
			}
		}
		
		
		/// <summary>
		/// This and the next two setters, at slots 118 to 120, forward an int value for the style
		/// without validation.
		/// </summary>
		public static unsafe void GUIStyle_Set_Custom_PropImagePosition (object self, int paramValue)
		{
			if (GUIStyle_Set_Custom_PropImagePositionDelegate == null)
			{
				GUIStyle_Set_Custom_PropImagePositionDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 118)), typeof(D_8_delegateType)));
			}
			GUIStyle_Set_Custom_PropImagePositionDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void GUIStyle_Set_Custom_PropAlignment (object self, int paramValue)
		{
			if (GUIStyle_Set_Custom_PropAlignmentDelegate == null)
			{
				GUIStyle_Set_Custom_PropAlignmentDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 119)), typeof(D_8_delegateType)));
			}
			GUIStyle_Set_Custom_PropAlignmentDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void GUIStyle_Set_Custom_PropClipping (object self, int paramValue)
		{
			if (GUIStyle_Set_Custom_PropClippingDelegate == null)
			{
				GUIStyle_Set_Custom_PropClippingDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 120)), typeof(D_8_delegateType)));
			}
			GUIStyle_Set_Custom_PropClippingDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// This get/set pair uses slots 121 and 122; both take an int and return nothing, like the
		/// textColor pair.
		/// </summary>
		public static unsafe void GUIStyle_CUSTOM_INTERNAL_get_contentOffset (object self, int paramValue)
		{
			if (GUIStyle_CUSTOM_INTERNAL_get_contentOffsetDelegate == null)
			{
				GUIStyle_CUSTOM_INTERNAL_get_contentOffsetDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 121)), typeof(D_8_delegateType)));
			}
			GUIStyle_CUSTOM_INTERNAL_get_contentOffsetDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void GUIStyle_CUSTOM_INTERNAL_set_contentOffset (object self, int paramValue)
		{
			if (GUIStyle_CUSTOM_INTERNAL_set_contentOffsetDelegate == null)
			{
				GUIStyle_CUSTOM_INTERNAL_set_contentOffsetDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 122)), typeof(D_8_delegateType)));
			}
			GUIStyle_CUSTOM_INTERNAL_set_contentOffsetDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The clip-offset get/set pair follows at slots 123 and 124 with the same shape.
		/// </summary>
		public static unsafe void GUIStyle_CUSTOM_INTERNAL_get_Internal_clipOffset (object self, int paramValue)
		{
			if (GUIStyle_CUSTOM_INTERNAL_get_Internal_clipOffsetDelegate == null)
			{
				GUIStyle_CUSTOM_INTERNAL_get_Internal_clipOffsetDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 123)), typeof(D_8_delegateType)));
			}
			GUIStyle_CUSTOM_INTERNAL_get_Internal_clipOffsetDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void GUIStyle_CUSTOM_INTERNAL_set_Internal_clipOffset (object self, int paramValue)
		{
			if (GUIStyle_CUSTOM_INTERNAL_set_Internal_clipOffsetDelegate == null)
			{
				GUIStyle_CUSTOM_INTERNAL_set_Internal_clipOffsetDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 124)), typeof(D_8_delegateType)));
			}
			GUIStyle_CUSTOM_INTERNAL_set_Internal_clipOffsetDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The font goes through the cached-pointer path, so passing null clears nothing here; it
		/// simply sends 0.
		/// </summary>
		public static unsafe void GUIStyle_CUSTOM_SetFontInternal (object self, object paramValue)
		{
			if (GUIStyle_CUSTOM_SetFontInternalDelegate == null)
			{
				GUIStyle_CUSTOM_SetFontInternalDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 125)), typeof(D_8_delegateType)));
			}
			// The cast requires a UnityEngine.Object or null, which is checked at run time rather
			// than by the object parameter type.
			GUIStyle_CUSTOM_SetFontInternalDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue != null ? ((UnityEngine.Object)paramValue).m_CachedPtr : 0);
		}
		
		
		/// <summary>
		/// Font size and font style use slots 126 and 127; both values are forwarded unchanged.
		/// </summary>
		public static unsafe void GUIStyle_Set_Custom_PropFontSize (object self, int paramValue)
		{
			if (GUIStyle_Set_Custom_PropFontSizeDelegate == null)
			{
				GUIStyle_Set_Custom_PropFontSizeDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 126)), typeof(D_8_delegateType)));
			}
			GUIStyle_Set_Custom_PropFontSizeDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void GUIStyle_Set_Custom_PropFontStyle (object self, int paramValue)
		{
			if (GUIStyle_Set_Custom_PropFontStyleDelegate == null)
			{
				GUIStyle_Set_Custom_PropFontStyleDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 127)), typeof(D_8_delegateType)));
			}
			GUIStyle_Set_Custom_PropFontStyleDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// The handle here is built from content rather than a style instance; arguments is passed
		/// as a raw int.
		/// </summary>
		public static unsafe void GUIStyle_CUSTOM_Internal_Draw (object content, int arguments)
		{
			if (GUIStyle_CUSTOM_Internal_DrawDelegate == null)
			{
				GUIStyle_CUSTOM_Internal_DrawDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 128)), typeof(D_8_delegateType)));
			}
			GUIStyle_CUSTOM_Internal_DrawDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(content), arguments);
		}
		
		
		/// <summary>
		/// Has the same shape as Internal_Draw but is bound to slot 129, so the two differ only in
		/// which native function runs.
		/// </summary>
		public static unsafe void GUIStyle_CUSTOM_Internal_DrawWithTextSelection (object content, int arguments)
		{
			if (GUIStyle_CUSTOM_Internal_DrawWithTextSelectionDelegate == null)
			{
				GUIStyle_CUSTOM_Internal_DrawWithTextSelectionDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 129)), typeof(D_8_delegateType)));
			}
			GUIStyle_CUSTOM_Internal_DrawWithTextSelectionDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(content), arguments);
		}
		
		
		/// <summary>
		/// ptr is an int forwarded as is; this wrapper does not dereference or validate it.
		/// </summary>
		public static unsafe void Event_CUSTOM_InitPtr (object self, int ptr)
		{
			if (Event_CUSTOM_InitPtrDelegate == null)
			{
				Event_CUSTOM_InitPtrDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 130)), typeof(D_8_delegateType)));
			}
			Event_CUSTOM_InitPtrDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), ptr);
		}
		
		
		/// <summary>
		/// The event type is forwarded as an int at slot 131.
		/// </summary>
		public static unsafe void Event_Set_Custom_PropType (object self, int paramValue)
		{
			if (Event_Set_Custom_PropTypeDelegate == null)
			{
				Event_Set_Custom_PropTypeDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 131)), typeof(D_8_delegateType)));
			}
			Event_Set_Custom_PropTypeDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// Mouse position set and get use slots 132 and 133; the mouse delta pair below uses 134
		/// and 135.
		/// </summary>
		public static unsafe void Event_CUSTOM_INTERNAL_CALL_Internal_SetMousePosition (object self, int paramValue)
		{
			if (Event_CUSTOM_INTERNAL_CALL_Internal_SetMousePositionDelegate == null)
			{
				Event_CUSTOM_INTERNAL_CALL_Internal_SetMousePositionDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 132)), typeof(D_8_delegateType)));
			}
			Event_CUSTOM_INTERNAL_CALL_Internal_SetMousePositionDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// Returns void like the other getters, so the managed side gets nothing back directly from
		/// this call.
		/// </summary>
		public static unsafe void Event_CUSTOM_Internal_GetMousePosition (object self, int paramValue)
		{
			if (Event_CUSTOM_Internal_GetMousePositionDelegate == null)
			{
				Event_CUSTOM_Internal_GetMousePositionDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 133)), typeof(D_8_delegateType)));
			}
			Event_CUSTOM_Internal_GetMousePositionDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		public static unsafe void Event_CUSTOM_INTERNAL_CALL_Internal_SetMouseDelta (object self, int paramValue)
		{
			if (Event_CUSTOM_INTERNAL_CALL_Internal_SetMouseDeltaDelegate == null)
			{
				Event_CUSTOM_INTERNAL_CALL_Internal_SetMouseDeltaDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 134)), typeof(D_8_delegateType)));
			}
			Event_CUSTOM_INTERNAL_CALL_Internal_SetMouseDeltaDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
		
		
		/// <summary>
		/// This is the last wrapper, bound to slot 135, the highest offset used by these wrappers.
		/// </summary>
		public static unsafe void Event_CUSTOM_Internal_GetMouseDelta (object self, int paramValue)
		{
			if (Event_CUSTOM_Internal_GetMouseDeltaDelegate == null)
			{
				Event_CUSTOM_Internal_GetMouseDeltaDelegate =  (D_8_delegateType)(Marshal.GetDelegateForFunctionPointer( new System.IntPtr(*(funcPointers + 135)), typeof(D_8_delegateType)));
			}
			Event_CUSTOM_Internal_GetMouseDeltaDelegate((int) WinRTBridge.GCHandledObjects.ObjectToGCHandle(self), paramValue);
		}
    }
}
