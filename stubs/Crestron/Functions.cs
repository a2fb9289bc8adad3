// Stand-in for the Crestron runtime: the SIMPL+ library functions, with SIMPL+ semantics.
using System;
using System.Globalization;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }
        public static bool TestForTrue(bool value) { return value; }

        public static SplusBoolean BoolToInt(bool value) { return new SplusBoolean(value ? 1 : 0); }

        public static int Min(int a, int b) { return Math.Min(a, b); }

        public static int Not(int value) { return value == 0 ? 1 : 0; }

        /// <summary>1-based place of the first toFind in source, 0 if absent.</summary>
        public static int Find(CrestronString toFind, CrestronString source)
        {
            return Place(toFind, source, StringComparison.Ordinal);
        }

        public static int FindNoCase(CrestronString toFind, CrestronString source)
        {
            return Place(toFind, source, StringComparison.OrdinalIgnoreCase);
        }

        static int Place(CrestronString toFind, CrestronString source, StringComparison comparison)
        {
            string needle = toFind?.ToString() ?? "";
            return needle.Length == 0 ? 0 : (source?.ToString() ?? "").IndexOf(needle, comparison) + 1;
        }

        /// <summary>The first run of digits, past any other characters; 0 if there is none.</summary>
        public static ushort Atoi(CrestronString value)
        {
            string text = value?.ToString() ?? "";
            int i = 0;
            while (i < text.Length && !char.IsAsciiDigit(text[i]))
                i++;
            ushort result = 0;
            for (; i < text.Length && char.IsAsciiDigit(text[i]); i++)
                result = (ushort)(result * 10 + (text[i] - '0'));
            return result;
        }

        public static CrestronString ItoA(int value) { return value.ToString(CultureInfo.InvariantCulture); }

        public static int Length(CrestronString value) { return value?.ToString().Length ?? 0; }

        public static string ToString(object value) { return value?.ToString() ?? ""; }

        public static ushort LowWord(uint value) { return (ushort)(value & 0xFFFF); }

        public static void Delay(int hundredths) { Thread.Sleep(hundredths * 10); }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) { return args.ArrayIndex; }

        public static int GetNumArrayRows<T>(InOutArray<T> array) { return array.Size; }

        /// <summary>A random number from low to high, both included.</summary>
        public static ushort Random(ushort low, ushort high) { return (ushort)System.Random.Shared.Next(low, high + 1); }
    }

    /// <summary>BoolToInt's 1 or 0, which module code also joins with || and &amp;&amp;.</summary>
    public readonly struct SplusBoolean
    {
        readonly int value;
        public SplusBoolean(int value) { this.value = value; }
        public static implicit operator int(SplusBoolean b) { return b.value; }
        public static bool operator true(SplusBoolean b) { return b.value != 0; }
        public static bool operator false(SplusBoolean b) { return b.value == 0; }
        public static SplusBoolean operator |(SplusBoolean a, SplusBoolean b) { return new SplusBoolean(a.value != 0 || b.value != 0 ? 1 : 0); }
        public static SplusBoolean operator &(SplusBoolean a, SplusBoolean b) { return new SplusBoolean(a.value != 0 && b.value != 0 ? 1 : 0); }
    }
}
