using System.Collections.Concurrent;
using Example;

namespace Tests
{
    /// <summary>A program of modules loaded as the example loads them, driven by typed commands.</summary>
    public sealed class Panel
    {
        /// <summary>
        /// Public so a test can start a command without awaiting it, as the retry test does.
        /// </summary>
        public readonly ProgramLoader Loader = new ProgramLoader();

        /// <summary>Every output line printed, "NAME SIGNAL = VALUE".</summary>
        public readonly ConcurrentQueue<string> Printed = new ConcurrentQueue<string>();

        public Panel(params string[] programLines)
        {
            // Subscribed before Start so no output line printed during loading is lost.
            Loader.OutputChanged += Printed.Enqueue;
            Loader.Start(programLines);
        }

        /// <summary>Runs the commands in turn, each once its handlers have returned.</summary>
        public async Task Do(params string[] commands)
        {
            foreach (string command in commands)
                await Loader.Command(command).WaitAsync(TimeSpan.FromSeconds(30));
        }

        public string Value(string name, string signal) { return Loader.Value(name, signal); }

        /// <summary>Waits until the signal shows the value, failing after the timeout.</summary>
        public void Expect(string name, string signal, string value, double seconds = 5)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            // Poll rather than subscribe, so a value already set before the call passes at once.
            while (Value(name, signal) != value)
            {
                // Asserting only after the deadline makes the failure report the expected and last
                // seen values.
                if (DateTime.UtcNow > end)
                    Assert.Equal(value, Value(name, signal));
                Thread.Sleep(10);
            }
        }
    }
}
