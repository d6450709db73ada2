/*
 * Forwards each log message to the attached debugger's output through Debug.WriteLine.
 */
using System.Diagnostics;

namespace WinRTBridge
{
    class DebugOutput : BridgeInterface.IDebugOutput
    {
        public void Log(string message)
        {
            Debug.WriteLine(message);
        }
    }
}
