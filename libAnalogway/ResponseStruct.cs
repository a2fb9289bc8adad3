/*
 * Carries a message's value, its captured path parts and the raw line to module callbacks, and
 * splits values into that same element array.
 */
using System;
using System.Linq;
using System.Text.Json;

namespace libAnalogway
{
    /// <summary>What a module's callback receives: the message's value, its captured path parts, the message.</summary>
    public class ResponseStruct
    {
        public string value = "";
        public string[] dataElts = Filled(0);
        public ushort count;
        public string frame = "";

        /// <summary>
        /// An index past the end gives "" rather than throwing.
        /// </summary>
        public string getElt(ushort i) { return i < dataElts.Length ? dataElts[i] : ""; }

        internal void SetElements(string[] elements)
        {
            // The array is at least 8 long: two elements give count 2 and six trailing empty
            // strings.
            dataElts = Filled(elements.Length);
            elements.CopyTo(dataElts, 0);
            count = (ushort)elements.Length;
        }

        /// <summary>Never short: callers read [0] to [4] without looking at count.</summary>
        static string[] Filled(int length) { return Enumerable.Repeat("", Math.Max(8, length)).ToArray(); }
    }

    public static class StringHelper
    {
        public static void splitData(string data, string separator, ref ResponseStruct result)
        {
            // Null or empty data gives count 0; "a,b" split at "," gives a and b.
            result.SetElements(string.IsNullOrEmpty(data) ? new string[0] : data.Split(separator));
        }

        /// <summary>The elements of a JSON array, strings without their quotes.</summary>
        public static void extractStringArrayFromValue(string jsonArray, ref ResponseStruct result)
        {
            try
            {
                using JsonDocument document = JsonDocument.Parse(jsonArray);
                // Strings lose their quotes, other values keep their raw text: ["x",3] gives x and
                // 3; text that is not a JSON array gives count 0.
                result.SetElements(document.RootElement.EnumerateArray()
                    .Select(e => e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText()).ToArray());
            }
            catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is ArgumentException)
            {
                result.SetElements(new string[0]);
            }
        }
    }
}
