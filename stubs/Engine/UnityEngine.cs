/*
 * Stand-in for the engine's managed UnityEngine assembly: only the types and members the player
 * runtime's code uses. Engine objects hold the engine's native pointer and their fields, nothing
 * more; the engine's own behaviour is not rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal int m_CachedPtr;
        internal int m_InstanceID;
    }

    public class Component : Object { }
    public class Behaviour : Component { }
    public class GameObject : Object { }
    public class Collider : Component { }
    public class Collider2D : Component { }
    public class Rigidbody : Component { }
    public class Rigidbody2D : Component { }
    public class CharacterController : Collider { }
    public class Renderer : Component { }
    public class ReflectionProbe : Behaviour { }
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class TerrainData : Object { }
    public class AssetBundle : Object { }
    public class ScriptableObject : Object { }

    public class MonoBehaviour : Behaviour
    {
        internal static Action<Exception, string> s_FastCallExceptionHandler;

        public static void SetupFastCallExceptionHandler(Action<Exception, string> handler)
        {
            s_FastCallExceptionHandler = handler;
        }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    /// <summary>
    /// Debug has no members in this stub, unlike Unity's Debug, which offers static logging methods
    /// such as Log, LogWarning and LogError.
    /// </summary>
    public class Debug
    {
    }

    public class RectOffset { internal IntPtr m_Ptr; }
    public class AnimationState { internal IntPtr m_Ptr; }
    public class Coroutine { internal IntPtr m_Ptr; }
    public class Event { internal IntPtr m_Ptr; }
    public class Gradient { internal IntPtr m_Ptr; }
    public class MaterialPropertyBlock { internal IntPtr m_Ptr; }
    public class GUIStyleState { internal IntPtr m_Ptr; }
    public class GUIStyle { internal IntPtr m_Ptr; }
    public class ComputeBuffer { internal IntPtr m_Ptr; }
    public class WWW { internal IntPtr m_Ptr; }
    public class TouchScreenKeyboard { internal IntPtr m_Ptr; }
    public class TextGenerator { internal IntPtr m_Ptr; }
    public class CullingGroup { internal IntPtr m_Ptr; }
    public class StylePainter { internal IntPtr m_Ptr; }
    public class DetailRenderer { internal IntPtr m_Ptr; }
    public class TerrainRenderer { internal IntPtr m_Ptr; }
    public class TreeRenderer { internal IntPtr m_Ptr; }
    public class AsyncOperation { internal IntPtr m_Ptr; }
    public class AssetBundleCreateRequest : AsyncOperation { }

    public class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundle m_AssetBundle;
        internal string m_Path;
        internal Type m_Type;
    }

    public class ResourceRequest : AsyncOperation
    {
        internal string m_Path;
        internal Type m_Type;
    }

    public class AnimationCurve
    {
        internal IntPtr m_Ptr;

        /// <summary>
        /// Unity's parameterless constructor creates a native curve; this one does nothing, so
        /// m_Ptr stays IntPtr.Zero unless the IntPtr overload is used.
        /// </summary>
        public AnimationCurve()
        {
        }

        public AnimationCurve(IntPtr ptr)
        {
            m_Ptr = ptr;
        }
    }

    public class NavMeshPath
    {
        internal IntPtr m_Ptr;
        internal Vector3[] m_corners;
    }

    /// <summary>
    /// Unity's WaitForSeconds derives from YieldInstruction and takes the seconds in a public
    /// constructor; this stub has neither, so only code inside the assembly can set m_Seconds.
    /// </summary>
    public class WaitForSeconds
    {
        internal float m_Seconds;
    }

    public class GUIContent
    {
        public string text;
        public string tooltip;
        public Texture image;
    }

    public class LightmapData
    {
        internal Texture2D m_Light;
        internal Texture2D m_Dir;
    }

    public class TreePrototype
    {
        internal GameObject m_Prefab;
        internal float m_BendFactor;
        /// <summary>
        /// Only getters exist here, while in Unity prefab and bendFactor can also be set.
        /// </summary>
        public GameObject prefab { get { return m_Prefab; } }
        public float bendFactor { get { return m_BendFactor; } }
    }

    public enum DetailRenderMode { GrassBillboard, VertexLit, Grass }

    public class DetailPrototype
    {
        public GameObject prototype;
        public Texture2D prototypeTexture;
        public Color healthyColor;
        public Color dryColor;
        public float minWidth;
        public float maxWidth;
        public float minHeight;
        public float maxHeight;
        public float noiseSpread;
        public float bendFactor;
        public DetailRenderMode renderMode;
        public bool usePrototypeMesh;
    }

    public class SplatPrototype
    {
        public Texture2D texture;
        public Texture2D normalMap;
        public Vector2 tileSize;
        public Vector2 tileOffset;
    }

    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public struct CharacterInfo
    {
        public int index;
        public Rect uv;
        public Rect vert;
        public float width;
        public int size;
        public FontStyle style;
        public bool flipped;
    }

    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    public class AnimatorControllerParameter
    {
        internal string m_Name;
        internal AnimatorControllerParameterType m_Type;
        internal float m_DefaultFloat;
        internal int m_DefaultInt;
        internal bool m_DefaultBool;
    }

    public struct HumanBone { public string humanName; }
    public struct SkeletonBone { public string name; }

    public struct HumanDescription
    {
        public HumanBone[] human;
        public SkeletonBone[] skeleton;
        internal float m_ArmTwist;
        internal float m_ForeArmTwist;
        internal float m_UpperLegTwist;
        internal float m_LegTwist;
        internal float m_ArmStretch;
        internal float m_LegStretch;
        internal float m_FeetSpacing;
    }

    public struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] areas;
    }

    public struct LOD
    {
        public float screenRelativeTransitionHeight;
        public float fadeTransitionWidth;
        public Renderer[] renderers;
    }

    public struct AnimatorStateInfo { public int m_Name; public float m_NormalizedTime; }
    public struct AnimatorClipInfo { public int m_ClipInstanceID; public float m_Weight; }
    public enum AnimationEventSource { NoSource, Legacy, Animator }

    public class AnimationEvent
    {
        internal float m_Time;
        internal string m_FunctionName;
        internal string m_StringParameter;
        internal Object m_ObjectReferenceParameter;
        internal float m_FloatParameter;
        internal int m_IntParameter;
        internal int m_MessageOptions;
        internal AnimationEventSource m_Source;
        internal AnimationState m_StateSender;
        internal AnimatorStateInfo m_AnimatorStateInfo;
        internal AnimatorClipInfo m_AnimatorClipInfo;
    }

    public class ControllerColliderHit
    {
        internal CharacterController m_Controller;
        internal Collider m_Collider;
        internal Vector3 m_Point;
        internal Vector3 m_Normal;
        internal Vector3 m_MoveDirection;
        internal float m_MoveLength;
        internal int m_Push;
    }

    public struct WebCamDevice
    {
        internal string m_Name;
        internal int m_Flags;
    }

    public struct ContactPoint { public Vector3 point; }

    public class Collision
    {
        internal Vector3 m_Impulse;
        internal Vector3 m_RelativeVelocity;
        internal Rigidbody m_Rigidbody;
        internal Collider m_Collider;
        internal ContactPoint[] m_Contacts;
    }

    public struct ContactPoint2D
    {
        internal Vector2 m_Point;
        internal Vector2 m_Normal;
        internal Collider2D m_Collider;
        internal Collider2D m_OtherCollider;
    }

    public class Collision2D
    {
        internal bool m_Enabled;
        internal Rigidbody2D m_Rigidbody;
        internal Collider2D m_Collider;
        internal ContactPoint2D[] m_Contacts;
        internal Vector2 m_RelativeVelocity;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    /// <summary>
    /// Only the fields and a constructor exist here; Unity's Vector3 also has operators, constants
    /// and methods such as Dot and normalized.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Quaternion { public float x, y, z, w; }
    public struct JointMotor2D { public float motorSpeed; public float maxMotorTorque; }
    public struct JointAngleLimits2D { public float min; public float max; }
    public struct JointTranslationLimits2D { public float min; public float max; }
    public struct OffMeshLinkData { public int m_Valid; public Vector3 m_StartPos; public Vector3 m_EndPos; }
    public struct LocationInfo { public double timestamp; public float latitude; public float longitude; }

    public struct Color32 { public byte r, g, b, a; }

    /// <summary>
    /// Unity's Rect also has x, y, xMax, yMax and setters; this stub has only these four read-only
    /// getters.
    /// </summary>
    public struct Rect
    {
        float m_XMin, m_YMin, m_Width, m_Height;
        public Rect(float x, float y, float width, float height) { m_XMin = x; m_YMin = y; m_Width = width; m_Height = height; }
        public float xMin { get { return m_XMin; } }
        public float yMin { get { return m_YMin; } }
        public float width { get { return m_Width; } }
        public float height { get { return m_Height; } }
    }

    public struct Matrix4x4
    {
        public float m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33;

        public Matrix4x4 transpose
        {
            get
            {
                return new Matrix4x4 {
                    m00 = m00, m10 = m01, m20 = m02, m30 = m03, m01 = m10, m11 = m11, m21 = m12, m31 = m13,
                    m02 = m20, m12 = m21, m22 = m22, m32 = m23, m03 = m30, m13 = m31, m23 = m32, m33 = m33 };
            }
        }
    }

    public struct Plane { public Vector3 normal; public float distance; }
    public struct Ray { public Vector3 origin; public Vector3 direction; }
    public struct Touch { public int fingerId; }
    public struct RaycastHit { public Vector3 point; }
    public struct Resolution { public int width; public int height; }

    /// <summary>
    /// The engine's serialization interfaces that weaver-written methods of a script type use.
    /// </summary>
    public interface ISerializedStateReader { }
    public interface ISerializedStateWriter { }

    public interface IPPtrRemapper
    {
        object GetNewInstanceToReplaceOldInstance(object value);
        bool CanExecuteSerializationCallbacks();
    }
}

namespace UnityEngine.Internal
{
    /// <summary>
    /// Marks the default value of an optional parameter for the engine's documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class DefaultValueAttribute : Attribute
    {
        /// <summary>
        /// The value is discarded here, while Unity's attribute keeps it and returns it through its
        /// Value property.
        /// </summary>
        public DefaultValueAttribute(string value) { }
    }
}

namespace UnityEngine.Serialization
{
    public static class PPtrRemapper
    {
        public static UnityEngine.IPPtrRemapper Instance;
    }
}

namespace UnityEngine.Rendering
{
    public class CommandBuffer { internal IntPtr m_Ptr; }

    public struct ReflectionProbeBlendInfo
    {
        public UnityEngine.ReflectionProbe probe;
        public float weight;
    }
}

namespace UnityEngine.Networking
{
    public class ConnectionSimulatorConfig { internal IntPtr m_Ptr; }
    public class ConnectionConfigInternal { internal IntPtr m_Ptr; }
    public class HostTopologyInternal { internal IntPtr m_Ptr; }
    public class GlobalConfigInternal { internal IntPtr m_Ptr; }
}

namespace UnityEngine.Networking.Types
{
    public enum NetworkID : ulong { Invalid = ulong.MaxValue }
}

namespace UnityEngine.Experimental.Director
{
    public class Playable { internal IntPtr m_Ptr; }
    public class AnimationPlayable : Playable { }
    public class AnimationMixerPlayable : AnimationPlayable { }
    public class AnimationClipPlayable : AnimationPlayable { }
    public class AnimatorControllerPlayable : AnimationPlayable { }
}

namespace UnityEngine.Cloud.Service
{
    public class CloudService { internal IntPtr m_Ptr; }

    public class CloudServiceConfig
    {
        public int maxNumberOfEventInGroup;
        public string sessionHeaderName;
        public string eventsHeaderName;
        public string eventsEndPoint;
        public int[] networkFailureRetryTimeoutInSec;
    }
}

namespace UnityEngine.Analytics
{
    public class UnityAnalyticsHandler { internal IntPtr m_Ptr; }
}

namespace UnityEngine.XR.Tango
{
    public class MeshReconstructionServer { internal IntPtr m_ServerPtr; }
}

namespace UnityEngine.XR.WSA.WebCam
{
    public class PhotoCaptureFrame { internal IntPtr m_NativePtr; }
}

namespace UnityEngineDelegates
{
    internal static class DelegatesStandIn
    {
    }
}

namespace UnityEngineInternal
{
    /// <summary>
    /// The engine's generated start-up data: the type maps begin with id 0 standing for no type.
    /// </summary>
    public static class BootstrapHelpers
    {
        public static void FillTypeMaps(ref Dictionary<Type, int> typeToTypeIdMap, ref List<Type> typeIdToTypeMap)
        {
            typeToTypeIdMap = new Dictionary<Type, int>();
            typeIdToTypeMap = new List<Type> { null };
        }
    }

    public delegate MethodInfo GetMethodDelegate(Type classType, string methodName, bool searchBaseTypes, bool instanceMethod, Type[] methodParamTypes);

    public static class ScriptingUtils
    {
        internal static Func<IntPtr, object> s_GCHandleToObject;
        public static GetMethodDelegate _getMethodDelegate;

        public static void SetupGCHandleToObjectCallback(Func<IntPtr, object> callback)
        {
            s_GCHandleToObject = callback;
        }
    }
}
