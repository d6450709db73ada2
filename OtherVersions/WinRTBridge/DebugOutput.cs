/*
 * Decodes length bytes of UTF-8 at the native address passed as an int and writes the text to
 * debugger output.
 */
using System.Diagnostics;
using System.Text;
using BridgeInterface;

namespace WinRTBridge
{
    class DebugOutput : IDebugOutput
    {
        public unsafe void Log(int messageUtf8, int length)
        {
            string str = Encoding.UTF8.GetString((byte*)messageUtf8, length);
            Debug.WriteLine(str);
        }
    }
}
