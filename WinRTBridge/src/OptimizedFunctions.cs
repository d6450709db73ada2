/*
 * Keeps six method names in one static array visible across the assembly. Each name's position is
 * its index, so "Update" is at 0 and "Awake" at 5.
 */
namespace WinRTBridge
{
    static class OptimizedFunctions
    {
        static internal string[] functionStrings = new string[] {
                                                                    "Update",
                                                                    "LateUpdate",
                                                                    "OnGUI",
                                                                    "FixedUpdate",
                                                                    "Start",
                                                                    "Awake"
                                                                };
    }
}
