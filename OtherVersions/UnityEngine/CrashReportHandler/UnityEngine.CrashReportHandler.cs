/*
 * Holds one static on/off flag that any caller may read or change without creating an instance.
 */
namespace UnityEngine.CrashReportHandler
{
    public static class CrashReportHandler
    {
        /// <summary>
        /// Starts false, the bool default.
        /// </summary>
        [ThreadAndSerializationSafe]
        public static bool enableCaptureExceptions
        {
            [global::UnityEngine.Scripting.GeneratedByOldBindingsGenerator]
            get;
            [global::UnityEngine.Scripting.GeneratedByOldBindingsGenerator]
            set;
        }
    }
}
