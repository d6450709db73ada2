/*
 * Exposes a static exception-capture switch that always reads false and ignores assignments.
 */
namespace UnityEngine.CrashReportHandler
{
    public class CrashReportHandler
    {
        public static bool enableCaptureExceptions
        {
            get { return false; }
            set { }
        }

    }
}
