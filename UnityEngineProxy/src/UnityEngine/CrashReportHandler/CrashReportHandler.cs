/*
 * Exposes one static switch for exception capture; each read and write goes straight to a native
 * call, with no copy of the value kept here.
 */
using UnityEngineProxy;

namespace UnityEngine.CrashReportHandler
{
    public class CrashReportHandler
    {
        /// <summary>
        /// Private, so the class cannot be instantiated and is used only through its static
        /// property.
        /// </summary>
        private CrashReportHandler()
        {
        }

        public static bool enableCaptureExceptions
        {
            get
            {
                return InternalCalls.CrashReportHandler_Get_Custom_PropEnableCaptureExceptions();
            }
            set
            {
                InternalCalls.CrashReportHandler_Set_Custom_PropEnableCaptureExceptions(value);
            }
        }
    }
}
