using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using MidraDevice;

namespace Tests
{
    /// <summary>Tests that use the device's port and the one library of the process run one at a time.</summary>
    [CollectionDefinition("device", DisableParallelization = true)]
    public class DeviceCollection { }

    /// <summary>A program joined to the device stand-in on 127.0.0.1, as the README starts them.</summary>
    public sealed class DeviceRig : IDisposable
    {
        /// <summary>
        /// Every rig except a Lacking one loads this file, so each test starts from the same device
        /// values.
        /// </summary>
        public static readonly string StateFile = Path.Combine(AppContext.BaseDirectory, "state.json");

        public Device Device;
        public readonly Panel Panel;
        /// <summary>
        /// Concurrent because the device adds to it from its serving threads while the test thread
        /// reads it.
        /// </summary>
        public readonly ConcurrentQueue<string> Received = new ConcurrentQueue<string>();
        /// <summary>
        /// Only a program with main has a connection for Dispose to close.
        /// </summary>
        readonly bool hasMain;

        public DeviceRig(params string[] program) : this(StateFile, program) { }

        DeviceRig(string stateFile, string[] program)
        {
            // The device is listening before the program is built.
            StartDevice(stateFile);
            Panel = new Panel(program);
            hasMain = program.Any(line => line.StartsWith("main "));
        }

        /// <summary>A program joined to a device that lacks some paths.</summary>
        public static DeviceRig Lacking(string[] paths, params string[] program)
        {
            JsonObject state = JsonNode.Parse(File.ReadAllText(StateFile)).AsObject();
            foreach (string path in paths)
                state.Remove(path);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, state.ToJsonString());
            return new DeviceRig(file, program);
        }

        public void StartDevice(string stateFile = null)
        {
            // The port is fixed, which is why the "device" collection runs its tests one at a
            // time.
            Device = new Device(stateFile ?? StateFile, 10606);
            // Subscribed before Start, so no line from the first client is missed.
            Device.Received += Received.Enqueue;
            Device.Start();
        }

        /// <summary>Enables the main module and waits until the device is ready.</summary>
        public async Task Connect()
        {
            await Panel.Do("main ENABLEMODULE 1");
            Panel.Expect("main", "DEVICEREADY", "1");
        }

        /// <summary>Waits until the device has received a replace of the path with the value (JSON).</summary>
        public void ExpectSent(string path, string value, double seconds = 5)
        {
            // Normalised so that spacing in the expected JSON does not matter; Sent re-serialises
            // the received values the same way, so "\"AUTO\"" matches "\"AUTO\"".
            string wanted = JsonNode.Parse(value).ToJsonString();
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (Sent(path).All(v => v != wanted))
            {
                // After the deadline Assert.Contains fails and lists the values that were
                // received; if the value came in meanwhile, it passes and the loop ends.
                if (DateTime.UtcNow > end)
                    Assert.Contains(wanted, Sent(path));
                Thread.Sleep(10);
            }
        }

        /// <summary>The values of the replaces of a path the device has received, as JSON.</summary>
        public List<string> Sent(string path)
        {
            var values = new List<string>();
            // Enumerating the queue takes a snapshot, so lines that arrive during the loop wait
            // for the next poll.
            foreach (string line in Received)
            {
                try
                {
                    JsonNode message = JsonNode.Parse(line);
                    if ((string)message["op"] == "replace" && (string)message["path"] == path)
                        values.Add(message["value"]?.ToJsonString() ?? "null");
                }
                catch (Exception e) when (e is System.Text.Json.JsonException || e is InvalidOperationException) { }
            }
            return values;
        }

        /// <summary>Waits until the device has received the path's get the times given.</summary>
        public void ExpectGets(string path, int times, double seconds = 10)
        {
            // Matched as exact text, so the get must come with op before path and no spaces.
            string get = "{\"op\":\"get\",\"path\":" + System.Text.Json.JsonSerializer.Serialize(path) + "}";
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            // Counts every get since the rig started, including those from earlier refreshes.
            while (Received.Count(m => m == get) < times)
            {
                if (DateTime.UtcNow > end)
                    Assert.Fail("the device received " + get + " fewer than " + times + " times");
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            // main is disabled and seen disconnected before the device stops, so the next rig does
            // not start on the same port and library while this connection is still open.
            if (hasMain)
            {
                Panel.Loader.Command("main ENABLEMODULE 0").Wait();
                Panel.Expect("main", "CONNECTED", "0");
            }
            Device.Dispose();
        }
    }
}
