/*
 * Writes console lines stamped with local time to the millisecond and indented four spaces per
 * level, which IndentLog and DedentLog raise and lower in pairs, and defines combinable runner
 * option bits.
 */
using Microsoft.Win32;
using System;

namespace WindowsPhonePlayerRunner
{
    static class Utils
    {
        public static void Log(string format, params object[] args)
        {
            var t = DateTime.Now;
            var msg = String.Format(format, args);
            Console.WriteLine("[{0:00}:{1:00}:{2:00}.{3:000}] {4}{5}", t.Hour, t.Minute, t.Second, t.Millisecond, s_Indentation, msg);
        }

        static int s_IndentationLevel = 0;
        static string s_Indentation = "";
        public static void IndentLog()
        {
            s_IndentationLevel++;
            s_Indentation = new string(' ', 4 * s_IndentationLevel);
        }
        public static void DedentLog()
        {
            // Must follow a matching IndentLog; a negative level makes the string constructor
            // throw.
            s_IndentationLevel--;
            s_Indentation = new string(' ', 4 * s_IndentationLevel);
        }
    }

    enum RunnerFlags : int
    {
        TestMode = 0x1,
        NoMDIL = 0x2,
        DontLaunch = 0x4
    };
}
