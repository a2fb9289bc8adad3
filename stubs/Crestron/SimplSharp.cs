// Stand-in for the Crestron runtime: the SIMPL# classes (Crestron.SimplSharp) and the SIMPL+ event
// delegate (Amib.Threading.Internal) that the modules use.
using System;
using System.Threading;

namespace Amib.Threading.Internal
{
    public delegate object SmartThreadSPLUSGLobalEventHandler(object EventInfo);
}

namespace Crestron.SimplSharp
{
    /// <summary>
    /// Has no Enter, TryEnter or Leave in this stub, unlike the Crestron class, so nothing can lock
    /// with it.
    /// </summary>
    public class CCriticalSection
    {
        public CCriticalSection() { }
    }

    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent(false);
        public CEvent() { }
        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait(int timeOutInMs) { return handle.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();
        public CMutex() { }
        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }

    /// <summary>A string handed from SIMPL# code to SIMPL+ callbacks.</summary>
    public class SimplSharpString
    {
        readonly string text;
        public SimplSharpString(string text) { this.text = text ?? ""; }
        public static implicit operator SimplSharpString(string text) { return new SimplSharpString(text); }
        public override string ToString() { return text; }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }
}
