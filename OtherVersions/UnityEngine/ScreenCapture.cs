/*
 * Saves a screenshot to a file through an engine-implemented internal call, with a second overload
 * that passes a super-size value of zero.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    // Screen capturing.
    public static class ScreenCapture
    {
        // Take a screenshot and save it to the given file.
        [UnityEngine.Scripting.GeneratedByOldBindingsGenerator]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void CaptureScreenshot(string filename, [UnityEngine.Internal.DefaultValue("0")] int superSize);

        /// <summary>
        /// Callers get the zero default here because the DefaultValue attribute only records it and
        /// does not make the extern's parameter optional in C#.
        /// </summary>
        [UnityEngine.Internal.ExcludeFromDocs]
        public static void CaptureScreenshot(string filename)
        {
            int superSize = 0;
            CaptureScreenshot(filename, superSize);
        }
    }
}
