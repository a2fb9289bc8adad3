// Stand-in for the Analog Way Midra processor: a TCP server on 127.0.0.1 keeping a tree of values, one
// JSON message a line each way. A get answers the stored value (a get of .../@props answers the object of
// the leaves under it) and a get of an unknown path gets an error; a replace stores the value and
// announces it to every client; a message that is not JSON gets an error. It has no other device logic.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MidraDevice
{
    public sealed class Device : IDisposable
    {
        readonly Dictionary<string, JsonNode> values = new Dictionary<string, JsonNode>();
        readonly List<StreamWriter> clients = new List<StreamWriter>();
        readonly List<TcpClient> connections = new List<TcpClient>();
        readonly TcpListener listener;

        /// <summary>Each message received, as it came.</summary>
        public event Action<string> Received;

        /// <summary>The values of a state file: one leaf path a key.</summary>
        public Device(string stateFile, int port)
        {
            foreach (var (path, value) in JsonNode.Parse(File.ReadAllText(stateFile)).AsObject())
                values[path] = value?.DeepClone();
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Changes a value and announces it, as the device does when something changes on it.</summary>
        public void Set(string path, string value)
        {
            JsonNode node;
            try { node = JsonNode.Parse(value); }
            catch (JsonException) { node = JsonValue.Create(value); }
            lock (values)
                values[path] = node;
            Announce(path, node);
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients)
                foreach (TcpClient connection in connections)
                {
                    connection.LingerState = new LingerOption(true, 0);
                    connection.Dispose();
                }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    var writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
                    lock (clients)
                    {
                        clients.Add(writer);
                        connections.Add(client);
                    }
                    new Thread(() => Serve(client, writer)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client, StreamWriter writer)
        {
            try
            {
                var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Received?.Invoke(line);
                    Answer(line, writer);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            lock (clients)
            {
                clients.Remove(writer);
                connections.Remove(client);
            }
            client.Dispose();
        }

        void Answer(string line, StreamWriter writer)
        {
            string op = null, path = null;
            JsonNode value = null;
            try
            {
                JsonObject message = JsonNode.Parse(line).AsObject();
                op = (string)message["op"];
                path = (string)message["path"];
                value = message["value"]?.DeepClone();
            }
            catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is FormatException)
            {
                Write(writer, Error(path, "not a JSON message"));
                return;
            }
            if (op == "get")
            {
                Write(writer, TryGet(path, out JsonNode stored) ? Message(path, stored) : Error(path, "unknown path"));
            }
            else if (op == "replace" && path != null)
            {
                Replace(path, value);
                Announce(path, value);
            }
            else
                Write(writer, Error(path, "unknown operation " + op));
        }

        bool TryGet(string path, out JsonNode stored)
        {
            lock (values)
            {
                if (path != null && values.TryGetValue(path, out JsonNode leaf))
                {
                    stored = leaf?.DeepClone();
                    return true;
                }
                var props = new JsonObject();
                foreach (var (key, value) in Leaves(path))
                    props[key] = value?.DeepClone();
                stored = props;
                return props.Count > 0;
            }
        }

        /// <summary>Stores a leaf, or each member of an object written to an @props node.</summary>
        void Replace(string path, JsonNode value)
        {
            lock (values)
            {
                if (value is JsonObject members && path.EndsWith("/@props"))
                {
                    foreach (var (key, member) in members)
                        values[path + "/" + key] = member?.DeepClone();
                }
                else
                    values[path] = value;
            }
        }

        /// <summary>The leaves directly under an @props node.</summary>
        List<(string, JsonNode)> Leaves(string path)
        {
            if (path == null || !path.EndsWith("/@props"))
                return new List<(string, JsonNode)>();
            return values.Where(v => v.Key.StartsWith(path + "/") && !v.Key.Substring(path.Length + 1).Contains('/'))
                         .Select(v => (v.Key.Substring(path.Length + 1), v.Value)).ToList();
        }

        void Announce(string path, JsonNode value)
        {
            string message = Message(path, value);
            lock (clients)
                clients.ForEach(client => Write(client, message));
        }

        static string Message(string path, JsonNode value)
        {
            return new JsonObject { ["op"] = "replace", ["path"] = path, ["value"] = value?.DeepClone() }.ToJsonString();
        }

        static string Error(string path, string text)
        {
            return new JsonObject { ["op"] = "error", ["path"] = path, ["error"] = text }.ToJsonString();
        }

        static void Write(StreamWriter writer, string message)
        {
            try
            {
                lock (writer)
                    writer.WriteLine(message);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
