// Stand-in for the Analog Way Midra processor: dotnet run --project stubs/MidraDevice [-- state.json [port]]
using MidraDevice;

string stateFile = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "state.json");
int port = args.Length > 1 ? int.Parse(args[1]) : 10606;
using var device = new Device(stateFile, port);
device.Received += line => Console.WriteLine("received " + line);
device.Start();
Console.WriteLine("Midra stand-in on 127.0.0.1:" + port + "; type set PATH VALUE");
string command;
while ((command = Console.ReadLine()) != null)
{
    string[] words = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 3 && words[0] == "set")
        device.Set(words[1], words[2]);
    else if (words.Length > 0)
        Console.WriteLine("type set PATH VALUE");
}
