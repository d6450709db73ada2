/*
 * The native pointer marshalers that NativeMarshaller's tables name: each reads and writes the
 * m_Ptr field of one engine wrapper type, casting the untyped object the bridge passes in.
 */
using System;

namespace WinRTBridge
{
    /// <summary>
    /// Gets and sets the native pointer an engine wrapper object holds.
    /// </summary>
    internal interface IIntPtrMarshaler
    {
        /// <summary>
        /// SetIntPtr only assigns ptr to the wrapper's m_Ptr field. No native object is created,
        /// freed or checked, and a pointer stored earlier is overwritten. A cast to a class type
        /// gives the same reference, not a copy, so the write lands on the object the caller holds.
        /// </summary>
        void SetIntPtr(object o, IntPtr ptr);
        /// <summary>
        /// GetIntPtr returns the field as it stands. In every implementation below, a null o throws
        /// NullReferenceException when the field is reached, and an o of an unrelated type throws
        /// InvalidCastException before any field is touched.
        /// </summary>
        IntPtr GetIntPtr(object o);
    }

    /// <summary>
    /// For UnityEngine.RectOffset. Like every marshaler here it holds no state, so one instance
    /// serves any number of RectOffset objects.
    /// </summary>
    internal class RectOffsetIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.RectOffset)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.RectOffset)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.AnimationState. Because the cast is to a class, an object of a type derived
    /// from AnimationState is accepted too.
    /// </summary>
    internal class AnimationStateIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.AnimationState)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.AnimationState)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.AnimationCurve. GetIntPtr gives back what the last SetIntPtr call on the
    /// same curve stored, unless other code writes the field in between.
    /// </summary>
    internal class AnimationCurveIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.AnimationCurve)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.AnimationCurve)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Coroutine. A wrapper of another type fails at the cast, so a wrongly chosen
    /// marshaler shows up as an exception rather than a silent write.
    /// </summary>
    internal class CoroutineIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Coroutine)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Coroutine)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Event. The object parameter lets any object through, and only the cast
    /// checks the type.
    /// </summary>
    internal class EventIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Event)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Event)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Gradient. IntPtr.Zero is stored and returned like any other value, with no
    /// special meaning given to it here.
    /// </summary>
    internal class GradientIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Gradient)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Gradient)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.MaterialPropertyBlock, with the same cast-then-assign steps as the
    /// marshalers above.
    /// </summary>
    internal class MaterialPropertyBlockIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.MaterialPropertyBlock)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.MaterialPropertyBlock)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.GUIStyleState. It is separate from the GUIStyle marshaler below, which
    /// touches only the GUIStyle object's own field.
    /// </summary>
    internal class GUIStyleStateIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.GUIStyleState)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.GUIStyleState)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.GUIStyle. Only the style's own pointer is read or written, never that of a
    /// GUIStyleState it holds.
    /// </summary>
    internal class GUIStyleIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.GUIStyle)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.GUIStyle)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.NavMeshPath.
    /// </summary>
    internal class NavMeshPathIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.NavMeshPath)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.NavMeshPath)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.AsyncOperation. The cast also accepts any type derived from AsyncOperation,
    /// and the field is then looked up through the AsyncOperation declaration.
    /// </summary>
    internal class AsyncOperationIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.AsyncOperation)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.AsyncOperation)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.ComputeBuffer.
    /// </summary>
    internal class ComputeBufferIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.ComputeBuffer)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.ComputeBuffer)o).m_Ptr;
        }
    }

    internal class WWWIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.WWW)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.WWW)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.AssetBundleRequest. Here the field is reached through the AssetBundleRequest
    /// type itself, not through a base type.
    /// </summary>
    internal class AssetBundleRequestIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.AssetBundleRequest)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.AssetBundleRequest)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.AssetBundleCreateRequest, which likewise has its own marshaler and reaches
    /// the field through its own type.
    /// </summary>
    internal class AssetBundleCreateRequestIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.AssetBundleCreateRequest)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.AssetBundleCreateRequest)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.TouchScreenKeyboard.
    /// </summary>
    internal class TouchScreenKeyboardIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.TouchScreenKeyboard)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.TouchScreenKeyboard)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.TextGenerator.
    /// </summary>
    internal class TextGeneratorIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.TextGenerator)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.TextGenerator)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Rendering.CommandBuffer. The class name joins the namespace and the type
    /// name.
    /// </summary>
    internal class RenderingCommandBufferIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Rendering.CommandBuffer)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Rendering.CommandBuffer)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.ResourceRequest, reached through its own type, just as the two asset bundle
    /// request marshalers are.
    /// </summary>
    internal class ResourceRequestIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.ResourceRequest)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.ResourceRequest)o).m_Ptr;
        }
    }

    /// <summary>
    /// The first of four marshalers for UnityEngine.Networking types. Each accepts only its own
    /// type or a type derived from it, never the other three.
    /// </summary>
    internal class ConnectionSimulatorConfigIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Networking.ConnectionSimulatorConfig)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Networking.ConnectionSimulatorConfig)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Networking.ConnectionConfigInternal.
    /// </summary>
    internal class ConnectionConfigInternalIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Networking.ConnectionConfigInternal)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Networking.ConnectionConfigInternal)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Networking.HostTopologyInternal.
    /// </summary>
    internal class HostTopologyInternalIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Networking.HostTopologyInternal)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Networking.HostTopologyInternal)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Networking.GlobalConfigInternal, the last of the networking group.
    /// </summary>
    internal class GlobalConfigInternalIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Networking.GlobalConfigInternal)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Networking.GlobalConfigInternal)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.CullingGroup.
    /// </summary>
    internal class CullingGroupIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.CullingGroup)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.CullingGroup)o).m_Ptr;
        }
    }

    /// <summary>
    /// The first of the UnityEngine.Experimental.Director marshalers. The field is looked up on the
    /// type named in the cast, so casting to Playable also accepts any type derived from Playable.
    /// </summary>
    internal class PlayableIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Experimental.Director.Playable)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Experimental.Director.Playable)o).m_Ptr;
        }
    }

    /// <summary>
    /// For AnimationMixerPlayable, cast to that exact type.
    /// </summary>
    internal class AnimationMixerPlayableIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Experimental.Director.AnimationMixerPlayable)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Experimental.Director.AnimationMixerPlayable)o).m_Ptr;
        }
    }

    /// <summary>
    /// For AnimationClipPlayable, cast to that exact type.
    /// </summary>
    internal class AnimationClipPlayableIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Experimental.Director.AnimationClipPlayable)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Experimental.Director.AnimationClipPlayable)o).m_Ptr;
        }
    }

    /// <summary>
    /// For AnimationPlayable, cast to that exact type.
    /// </summary>
    internal class AnimationPlayableIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Experimental.Director.AnimationPlayable)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Experimental.Director.AnimationPlayable)o).m_Ptr;
        }
    }

    /// <summary>
    /// For UnityEngine.Cloud.Service.CloudService, the only marshaler here outside the Rendering,
    /// Networking and Experimental.Director namespaces and the root UnityEngine namespace.
    /// </summary>
    internal class CloudServiceIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Cloud.Service.CloudService)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Cloud.Service.CloudService)o).m_Ptr;
        }
    }

    /// <summary>
    /// For AnimatorControllerPlayable, the last of the Experimental.Director types, cast to that
    /// exact type.
    /// </summary>
    internal class AnimatorControllerPlayableIntPtrMarshaler : IIntPtrMarshaler
    {
        public void SetIntPtr(object o, IntPtr ptr)
        {
            ((UnityEngine.Experimental.Director.AnimatorControllerPlayable)o).m_Ptr = ptr;
        }

        public IntPtr GetIntPtr(object o)
        {
            return ((UnityEngine.Experimental.Director.AnimatorControllerPlayable)o).m_Ptr;
        }
    }
}
