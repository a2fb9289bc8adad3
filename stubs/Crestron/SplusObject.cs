// Stand-in for the Crestron runtime: the base class of every SIMPL+ module, with its execution
// contexts, events and named waits, as the processor runs them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Amib.Threading.Internal;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    /// <summary>What a module's event handler receives: the 1-based place of the input in its array.</summary>
    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs(int arrayIndex) { ArrayIndex = arrayIndex; }
        public int ArrayIndex { get; }
    }

    public class InputChangeHandlerWrapper
    {
        internal readonly SmartThreadSPLUSGLobalEventHandler Handler;
        public InputChangeHandlerWrapper(SmartThreadSPLUSGLobalEventHandler handler, bool runInline) { Handler = handler; }
    }

    /// <summary>The object handed to a wait's callback.</summary>
    public class Wait
    {
        readonly SplusObject owner;
        readonly string name;
        internal Timer Timer;
        internal Wait(SplusObject owner, string name) { this.owner = owner; this.name = name; }
        public void RemoveFromList() { owner.RemoveWait(name, this); }
    }

    public class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        [ThreadStatic] static SplusExecutionContext current;
        readonly ManualResetEventSlim initialized = new ManualResetEventSlim(false);
        readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, SplusParameter> m_ParameterList = new Dictionary<uint, SplusParameter>();
        protected SplusStructureBase NVRAM;

        public SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType)
        {
            this.InstanceName = InstanceName;
        }

        public string InstanceName { get; }

        public virtual object FunctionMain(object __obj__) { return __obj__; }
        public virtual void LogosSplusInitialize() { }
        public virtual void LogosSimplSharpInitialize() { }
        public virtual void Dispose() { }

        /// <summary>Called by the host once the whole program has started.</summary>
        public void InitializationComplete() { initialized.Set(); }

        protected void WaitForInitializationComplete() { initialized.Wait(); }

        protected SplusExecutionContext SplusFunctionMainStartCode() { return current = new SplusExecutionContext(); }
        protected SplusExecutionContext SplusThreadStartCode(object eventArgsOrWait) { return current = new SplusExecutionContext(); }
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return current = new SplusExecutionContext(); }

        protected void ObjectCatchHandler(Exception e)
        {
            Trace("{0}: line {1}: {2}: {3}\r\n", InstanceName, current?.SourceCodeLine, e.GetType().Name, e.Message);
        }

        protected void ObjectFinallyHandler() { current = null; }
        protected void ObjectFinallyHandler(object eventArgs) { current = null; }

        protected void CreateWait(string name, uint hundredths, WaitFunction callback)
        {
            lock (waits)
            {
                if (waits.ContainsKey(name))
                    return;
                var wait = new Wait(this, name);
                waits[name] = wait;
                wait.Timer = new Timer(_ =>
                {
                    lock (waits)
                    {
                        if (!waits.TryGetValue(name, out var pending) || pending != wait)
                            return;
                    }
                    new Thread(() => callback(wait)) { IsBackground = true }.Start();
                }, null, hundredths * 10, Timeout.Infinite);
            }
        }

        protected void CancelWait(string name)
        {
            lock (waits)
            {
                if (waits.Remove(name, out var wait))
                    wait.Timer.Dispose();
            }
        }

        internal void RemoveWait(string name, Wait wait)
        {
            lock (waits)
            {
                if (waits.TryGetValue(name, out var pending) && pending == wait)
                    waits.Remove(name);
            }
        }

        protected void Trace(string format, params object[] args)
        {
            // This stub writes trace text to the standard error of the hosting process; on a
            // Crestron processor, Trace output goes to the processor's console instead.
            Console.Error.Write(string.Format(CultureInfo.InvariantCulture, format, args));
        }

        protected void MakeString(CrestronString dest, string format, params object[] args)
        {
            dest.UpdateValue(string.Format(CultureInfo.InvariantCulture, format, args));
        }

        protected int GetLastModifiedArrayIndex(SignalEventArgs args) { return args.ArrayIndex; }
    }
}
