/*
 * Keeps one TCP link to the device at a time and routes its newline-framed JSON messages to the
 * modules' callbacks. connect opens the link, starts a receive thread for it and asks for the MAC
 * address and serial number. Handle sends error replies to errorFn and the two identity replies to
 * onDeviceDataFn. Every other message goes to each matching template of each register, once
 * intializeParsers has run on the current link. Callbacks queued with Post run one at a time, in
 * order, on a single background thread, while initModules calls each retrieveInfoFn on the
 * caller's thread. intializeParsers has to be called again after each new connection, since Close
 * clears its effect.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using Crestron.SimplSharp;
using libAnalogway.parser;

namespace libAnalogway
{
    /// <summary>
    /// The one link of the program to its Midra processor, shared by all modules: the TCP connection, the
    /// main module's callbacks and every module's callback register. One JSON message a line each way.
    /// </summary>
    public static class AnalogwayInterface
    {
        public delegate void NewStatusFct(ushort state);
        public delegate void ErrorFct(ResponseStruct resp);
        public delegate void StringFct(SimplSharpString text, ushort permanent);
        public delegate void ReadyFct();
        public delegate void InitProgressFct(ushort initializing, ushort progress);
        public delegate void DeviceDataFct(SimplSharpString mac, SimplSharpString serialNb);

        /// <summary>
        /// Set by the main module; while one is null, Post queues nothing for it.
        /// </summary>
        public static NewStatusFct onNewState;
        public static NewStatusFct onLicenseStatueFn;
        public static ErrorFct errorFn;
        public static StringFct newMessageFn;
        public static ReadyFct onReady;
        public static InitProgressFct onInit;
        public static DeviceDataFct onDeviceDataFn;

        /// <summary>Where the device keeps its identity.</summary>
        internal const string MacAddressPath = "DeviceObject/system/info/@props/macAddress";
        internal const string SerialNumberPath = "DeviceObject/system/info/@props/serialNumber";

        /// <summary>
        /// One per connection; Closed makes closing happen once, and the identity fields stay null
        /// until each reply arrives.
        /// </summary>
        sealed class Link
        {
            public string Ip;
            public int Port;
            public TcpClient Client;
            public StreamWriter Writer;
            public bool Closed;
            public string MacAddress;
            public string SerialNumber;
        }

        /// <summary>
        /// sync guards link, parsersReady, registers and the identity fields of a Link;
        /// initializing makes calls to initModules run one after another.
        /// </summary>
        static readonly object sync = new object();
        static readonly object initializing = new object();
        static readonly List<CallbackRegister> registers = new List<CallbackRegister>();
        static readonly BlockingCollection<Action> callbacks = new BlockingCollection<Action>();
        static Link link;
        /// <summary>
        /// True only after intializeParsers ran while a link was open; Close of the current link
        /// sets it back to false.
        /// </summary>
        static bool parsersReady;
        static bool logging;

        /// <summary>
        /// A callback that throws is logged and the loop goes on with the next one.
        /// </summary>
        static AnalogwayInterface()
        {
            new Thread(() =>
            {
                foreach (Action callback in callbacks.GetConsumingEnumerable())
                {
                    try { callback(); }
                    catch (Exception e) { Log("callback failed: " + e.GetType().Name + ": " + e.Message); }
                }
            }) { IsBackground = true, Name = "libAnalogway callbacks" }.Start();
        }

        /// <summary>Opens the link (1) or says it could not (0); an open link to the same place stays.</summary>
        public static ushort connect(string ip, ushort port, uint bufferSize)
        {
            Link old;
            lock (sync)
            {
                // Same address and port: the open link is kept and 1 returned without
                // reconnecting.
                if (link != null && link.Ip == ip && link.Port == port)
                    return 1;
                old = link;
            }
            // The old link closes without posting 0 to onNewState, so the main module only sees
            // the new state 1.
            if (old != null)
                Close(old, false);
            var client = new TcpClient { ReceiveBufferSize = (int)bufferSize };
            try
            {
                // Waits at most 3 seconds; a timeout or a refused connection disposes the client
                // and returns 0.
                if (!client.ConnectAsync(ip, port).Wait(TimeSpan.FromSeconds(3)))
                    throw new TimeoutException();
            }
            catch (Exception e)
            {
                client.Dispose();
                Log("could not connect to " + ip + ":" + port + ": " + e.GetBaseException().Message);
                return 0;
            }
            // UTF8Encoding(false) writes no byte order mark ahead of the first message.
            var newLink = new Link { Ip = ip, Port = port, Client = client, Writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) };
            // Published before the receive thread and the identity requests, so send below finds
            // this link.
            lock (sync)
                link = newLink;
            Log("connected to " + ip + ":" + port);
            Post(onNewState, d => d(1));
            new Thread(() => Receive(newLink)) { IsBackground = true, Name = "libAnalogway receive" }.Start();
            // Asked on every new connection; the replies are handled even before the parsers are
            // ready.
            send(buildGetFunction(MacAddressPath));
            send(buildGetFunction(SerialNumberPath));
            return 1;
        }

        public static void disconnect()
        {
            Link current;
            lock (sync)
                current = link;
            if (current != null)
                Close(current);
        }

        /// <summary>
        /// Only logs the address; the open link is not changed.
        /// </summary>
        public static void setIPAddress(string ip)
        {
            Log("device address now " + ip);
        }

        public static void send(string message)
        {
            Link current;
            lock (sync)
                current = link;
            if (current == null)
            {
                Log("not connected, dropped: " + message);
                return;
            }
            try
            {
                // Locking the link keeps lines from two threads from interleaving; a failed write
                // closes the link and posts 0 to onNewState.
                lock (current)
                {
                    current.Writer.Write(message + "\n");
                    current.Writer.Flush();
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Close(current);
            }
        }

        public static string buildGetFunction(string path)
        {
            // Serialize quotes and escapes the path: A/b gives {"op":"get","path":"A/b"}.
            return "{\"op\":\"get\",\"path\":" + JsonSerializer.Serialize(path) + "}";
        }

        public static void addFunctionRegister(CallbackRegister reg)
        {
            // A register stays for the life of the process; nothing here removes one.
            lock (sync)
                registers.Add(reg);
        }

        /// <summary>Lets the device's messages reach the modules' templates, then says so through onReady.</summary>
        public static void intializeParsers()
        {
            // Only a link open now lets messages reach the registers; onReady is posted either
            // way.
            lock (sync)
                parsersReady = link != null;
            Post(onReady, d => d());
        }

        /// <summary>Restrictions come with Analog Way's licences, which this library has no part of: none is set.</summary>
        public static void initializeRestrictions()
        {
            Log("no restriction");
        }

        /// <summary>Has every module fetch its state from the device, one after the other, reporting progress.</summary>
        public static void initModules()
        {
            // Concurrent calls wait here, so the progress reports of two runs never mix.
            lock (initializing)
            {
                Link started;
                List<CallbackRegister> modules;
                lock (sync)
                {
                    started = link;
                    modules = registers.Where(r => r.retrieveInfoFn != null).ToList();
                }
                // The loop stops once the link it started with closes; with no link open, no
                // module is asked.
                for (int i = 0; i < modules.Count && started != null && !started.Closed; i++)
                {
                    // These run on the calling thread, not the callback thread, and a throwing one
                    // is logged without ending the loop. With 4 modules progress goes 0, 25, 50,
                    // 75, then (0, 100).
                    Report(() => onInit?.Invoke(1, (ushort)(i * 100 / modules.Count)));
                    Report(() => modules[i].retrieveInfoFn());
                }
                Report(() => onInit?.Invoke(0, 100));
            }
        }

        /// <summary>
        /// User licences are validated by Analog Way's licensing, which cannot be reached from here:
        /// every licence is refused, and the parsers stay closed.
        /// </summary>
        public static void checkUserLicense(string license)
        {
            bool connected;
            lock (sync)
                connected = link != null;
            // Posted whether or not a link is open; the message below goes out only when one is.
            Post(onLicenseStatueFn, d => d(0));
            if (connected)
                Post(newMessageFn, d => d("User license refused: it cannot be validated", 1));
        }

        public static void enableSimplSharpLog(ushort enable)
        {
            // Any non-zero value turns logging on.
            logging = enable != 0;
        }

        public static void displayMessage(string msg)
        {
            Log(msg);
            Post(newMessageFn, d => d(msg, 0));
        }

        public static ushort isValueTrue(string jsonValue)
        {
            // Whitespace and quotes are trimmed and case is ignored: a quoted TRUE gives 1, while
            // 1 or null gives 0.
            return (ushort)(string.Equals((jsonValue ?? "").Trim().Trim('"'), "true", StringComparison.OrdinalIgnoreCase) ? 1 : 0);
        }

        /// <summary>The top or left edge of what the device places by its centre.</summary>
        public static short calculatePos(short center, short size)
        {
            // size / 2 truncates toward zero: centre 100 and size 51 give 100 - 25 = 75.
            return (short)(center - size / 2);
        }

        public static short getSignedValueFromString(string s)
        {
            // Quotes and whitespace are trimmed; text that is not a number from -32768 to 32767
            // gives 0, so a quoted -12 gives -12 and 40000 gives 0.
            return short.TryParse((s ?? "").Trim().Trim('"'), out short value) ? value : (short)0;
        }

        /// <summary>A JSON string without its quotes; other values as they are, null as "".</summary>
        public static string extractValueString(string jsonValue)
        {
            string text = (jsonValue ?? "").Trim();
            // JSON null becomes ""; a quoted string is unescaped, so the JSON text "a\"b" gives
            // a"b, while numbers and other values come back as trimmed text and a malformed quoted
            // string as it stands.
            if (text == "null")
                return "";
            try
            {
                return text.StartsWith('"') ? JsonSerializer.Deserialize<string>(text) : text;
            }
            catch (JsonException)
            {
                return text;
            }
        }

        static void Receive(Link from)
        {
            try
            {
                // Runs until the stream ends or reading fails; either way the link is then closed,
                // which posts 0 to onNewState unless it was already closed, as for a link that
                // connect replaced.
                using var reader = new StreamReader(from.Client.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                    Handle(from, line);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
            }
            Close(from);
        }

        static void Handle(Link from, string line)
        {
            string op, path, value;
            try
            {
                using JsonDocument message = JsonDocument.Parse(line);
                JsonElement root = message.RootElement;
                op = root.GetProperty("op").GetString();
                path = root.GetProperty("path").GetString();
                // value is the raw JSON text of the value member, such as "abc" with its quotes or
                // 42, or "" when absent; for errors it is the error text.
                value = op == "error" ? root.GetProperty("error").GetString()
                      : root.TryGetProperty("value", out JsonElement v) ? v.GetRawText() : "";
            }
            catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
            {
                // A line that is not JSON, lacks op or path, or has non-string ones is logged and
                // dropped.
                Log("unreadable message: " + line);
                return;
            }
            if (op == "error")
            {
                // Errors reach errorFn with path and error text as elements 0 and 1, whatever the
                // parser state and whichever link sent them.
                var error = new ResponseStruct { value = value, frame = line };
                error.SetElements(new[] { path, value });
                Post(errorFn, d => d(error));
                return;
            }
            if (path == MacAddressPath || path == SerialNumberPath)
            {
                lock (sync)
                {
                    if (path == MacAddressPath)
                        from.MacAddress = extractValueString(value);
                    else
                        from.SerialNumber = extractValueString(value);
                    // onDeviceDataFn waits until both values of this link are known; a later
                    // repeat of either reply posts them again.
                    if (from.MacAddress == null || from.SerialNumber == null)
                        return;
                }
                Post(onDeviceDataFn, d => d(from.MacAddress, from.SerialNumber));
                return;
            }
            List<CallbackRegister> targets;
            lock (sync)
            {
                // Messages that come before intializeParsers, or from a link that is no longer
                // current, are dropped.
                if (!parsersReady || link != from)
                    return;
                targets = registers.ToList();
            }
            // Every matching template of every register gets its own response, queued in register
            // order, then template order, with matching done on a copy outside the lock.
            foreach (var (function, response) in targets.SelectMany(r => r.Match(path, value, line)))
                Post(function, f => f(response));
        }

        /// <summary>Ends a link; a link left for another address ends without telling the main module.</summary>
        static void Close(Link closing, bool tell = true)
        {
            lock (sync)
            {
                // A second Close of the same link returns here, so onNewState gets 0 at most once
                // per link.
                if (closing.Closed)
                    return;
                closing.Closed = true;
                // A link already replaced leaves the current link and parser state alone.
                if (link == closing)
                {
                    link = null;
                    parsersReady = false;
                }
            }
            // Disposing the client makes a pending read on its stream fail, so the receive thread
            // ends and its own call to Close returns early.
            closing.Client.Dispose();
            Log("disconnected from " + closing.Ip + ":" + closing.Port);
            if (tell)
                Post(onNewState, d => d(0));
        }

        /// <summary>Runs a module callback on the callback thread, one at a time, with the delegate set now.</summary>
        static void Post<T>(T callback, Action<T> call) where T : Delegate
        {
            if (callback != null)
                callbacks.Add(() => call(callback));
        }

        static void Report(Action callback)
        {
            // Runs on the caller's thread; a throwing callback is logged and does not stop the
            // caller.
            try { callback(); }
            catch (Exception e) { Log("callback failed: " + e.GetType().Name + ": " + e.Message); }
        }

        static void Log(string text)
        {
            if (logging)
                Console.Error.WriteLine("libAnalogway: " + text);
        }
    }
}
