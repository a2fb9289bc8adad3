// Stand-in for the Crestron runtime: the SIMPL+ string, with a fixed capacity and value comparison.
using System;

namespace Crestron.Logos.SplusObjects
{
    public class CrestronString
    {
        readonly int capacity;
        string text = "";
        internal Action Updated;

        public CrestronString(int maxLen, SplusObject owner) { capacity = maxLen; }
        public CrestronString(CrestronStringEncoding encoding, int maxLen, SplusObject owner) { capacity = maxLen; }

        internal CrestronString(string value)
        {
            capacity = int.MaxValue;
            text = value ?? "";
        }

        /// <summary>Replaces the content, cut to the capacity.</summary>
        public void UpdateValue(CrestronString value)
        {
            string newText = value?.text ?? "";
            text = newText.Length > capacity ? newText.Substring(0, capacity) : newText;
            Updated?.Invoke();
        }

        public override string ToString() { return text; }

        public static implicit operator CrestronString(string value) { return new CrestronString(value); }

        public static CrestronString operator +(CrestronString a, CrestronString b)
        {
            return new CrestronString((a?.text ?? "") + (b?.text ?? ""));
        }

        public static bool operator ==(CrestronString a, CrestronString b)
        {
            return string.Equals(a?.text, b?.text, StringComparison.Ordinal);
        }

        public static bool operator !=(CrestronString a, CrestronString b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is CrestronString other && this == other; }
        public override int GetHashCode() { return text.GetHashCode(); }
    }
}
