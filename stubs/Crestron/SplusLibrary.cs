// Stand-in for the control processor's SIMPL+ function library (Crestron.Logos.SplusLibrary),
// written from what this project's modules call.
using System;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }

        public static int BoolToInt(bool value) { return value ? 1 : 0; }

        /// <summary>
        /// Takes the text up to and including the delimiter out of the input; empty when the input
        /// holds no delimiter.
        /// </summary>
        public static CrestronString Gather(string delimiter, StringInput input, int timeout)
        {
            int end = input.Value.IndexOf(delimiter, StringComparison.Ordinal);
            if (end < 0)
                return "";
            end += delimiter.Length;
            string gathered = input.Value.Substring(0, end);
            input.Value = input.Value.Substring(end);
            return gathered;
        }

        public static int Length(CrestronString text) { return text.ToString().Length; }

        /// <summary>The 1-based position of the first match, or 0 when there is none.</summary>
        public static int Find(string match, CrestronString text)
        {
            return text.ToString().IndexOf(match, StringComparison.Ordinal) + 1;
        }

        public static string ItoA(int value) { return value.ToString(); }
    }
}
