// Stand-in for the Crestron runtime: a module's input and output signals, parameters and signal arrays.
// The host sets inputs (each handler then runs on its own thread) and is told of every output set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Crestron.Logos.SplusObjects
{
    public abstract class SplusInput
    {
        readonly int arrayIndex;

        protected SplusInput(uint signal, uint arrayFirstSignal, bool inArray)
        {
            arrayIndex = inArray ? (int)(signal - arrayFirstSignal + 1) : 0;
        }

        /// <summary>Runs each handler on its own thread; the task ends when all have returned.</summary>
        protected Task Fire(IEnumerable<InputChangeHandlerWrapper> handlers)
        {
            var args = new SignalEventArgs(arrayIndex);
            return Task.WhenAll(handlers.ToList().Select(wrapper =>
            {
                var done = new TaskCompletionSource();
                new Thread(() =>
                {
                    try { wrapper.Handler(args); }
                    finally { done.SetResult(); }
                }) { IsBackground = true }.Start();
                return done.Task;
            }));
        }
    }

    public class DigitalInput : SplusInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalChange = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint signal, SplusObject owner) : base(signal, 0, false) { }
        public DigitalInput(uint signal, uint arrayFirstSignal, SplusObject owner) : base(signal, arrayFirstSignal, true) { }

        public ushort Value { get; private set; }

        /// <summary>Host side: 0->1 fires push and change, 1->0 release and change.</summary>
        public Task SetValue(ushort value)
        {
            value = (ushort)(value != 0 ? 1 : 0);
            if (value == Value)
                return Task.CompletedTask;
            Value = value;
            return Fire((value == 1 ? OnDigitalPush : OnDigitalRelease).Concat(OnDigitalChange));
        }
    }

    public class AnalogInput : SplusInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint signal, SplusObject owner) : base(signal, 0, false) { }
        public AnalogInput(uint signal, uint arrayFirstSignal, SplusObject owner) : base(signal, arrayFirstSignal, true) { }

        public ushort UshortValue { get; private set; }
        public short ShortValue { get { return (short)UshortValue; } }

        public Task SetValue(ushort value)
        {
            UshortValue = value;
            return Fire(OnAnalogChange);
        }
    }

    public class StringInput : SplusInput
    {
        readonly int maxLength;
        string text = "";

        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public StringInput(uint signal, int maxLen, SplusObject owner) : base(signal, 0, false) { maxLength = maxLen; }
        public StringInput(uint signal, uint arrayFirstSignal, int maxLen, SplusObject owner) : base(signal, arrayFirstSignal, true) { maxLength = maxLen; }

        public Task SetValue(string value)
        {
            value ??= "";
            text = value.Length > maxLength ? value.Substring(0, maxLength) : value;
            return Fire(OnSerialChange);
        }

        public override string ToString() { return text; }

        public static implicit operator CrestronString(StringInput input) { return new CrestronString(input.text); }
    }

    /// <summary>An output keeps its value and tells the host each time it is set.</summary>
    public abstract class SplusOutput
    {
        public event Action<string> Changed;
        protected void Notify() { Changed?.Invoke(ToString()); }
    }

    public class DigitalOutput : SplusOutput
    {
        int value;
        public DigitalOutput(uint signal, SplusObject owner) { }
        public int Value { get { return value; } set { this.value = value != 0 ? 1 : 0; Notify(); } }
        public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
    }

    public class AnalogOutput : SplusOutput
    {
        ushort value;
        public AnalogOutput(uint signal, SplusObject owner) { }
        public ushort Value { get { return value; } set { this.value = value; Notify(); } }
        public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
    }

    public class StringOutput : SplusOutput
    {
        readonly CrestronString text = new CrestronString("");

        public StringOutput(uint signal, SplusObject owner) { text.Updated = Notify; }

        public void UpdateValue(CrestronString value) { text.UpdateValue(value); }
        public override string ToString() { return text.ToString(); }

        /// <summary>Writing to the converted string writes to the output.</summary>
        public static implicit operator CrestronString(StringOutput output) { return output.text; }
    }

    public abstract class SplusParameter { }

    public class StringParameter : SplusParameter
    {
        string text = "";
        public StringParameter(uint parameter, SplusObject owner) { }
        public void SetValue(string value) { text = value ?? ""; }
        public override string ToString() { return text; }
        public static implicit operator CrestronString(StringParameter parameter) { return new CrestronString(parameter.text); }
    }

    public class UShortParameter : SplusParameter
    {
        public UShortParameter(uint parameter, SplusObject owner) { }
        public ushort Value { get; private set; }
        public void SetValue(ushort value) { Value = value; }
    }

    /// <summary>A 1-based array of signals.</summary>
    public class InOutArray<T>
    {
        readonly T[] items;

        public InOutArray(int size, SplusObject owner) { items = new T[size]; }

        public int Size { get { return items.Length; } }

        public T this[long index]
        {
            get { return items[Place(index)]; }
            set { items[Place(index)] = value; }
        }

        int Place(long index)
        {
            if (index < 1 || index > items.Length)
                throw new IndexOutOfRangeException("array index " + index + " outside 1.." + items.Length);
            return (int)(index - 1);
        }
    }
}
