/*
 * Logging facade whose WriteFormat and WriteLine overloads format their input and pass it to
 * Write. Write and both Error overloads have empty bodies.
 */
using System;
using System.Diagnostics;

namespace Zalrania 
{
    public sealed class Debug 
    {
        public static void WriteFormat(string s, params object[] args)
        {
            // Inside this class, Debug resolves to Zalrania.Debug rather than
            // System.Diagnostics.Debug, so the text goes to the local Write.
            Debug.Write(string.Format (s, args));
        }

        public static void WriteLine(Object s)
        {
            Debug.Write (s.ToString());
        }

        public static void WriteLine(Object s, params object[] args)
        {
            Debug.Write(string.Format (s.ToString(), args));
        }

        public static void Write(string s, string tag = null)
        {
        }

        public static void Error(string s)
        {
        }

        public static void Error(string s, Exception ex)
        {
        }
    }
}
