/*
 * Starts the program file named by the first argument, or program.txt beside the executable,
 * prints every output change, and sends each typed line to the loader until input ends.
 */
using Example;

string programFile = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "program.txt");
var loader = new ProgramLoader();
loader.OutputChanged += line => Console.WriteLine(line);
loader.Start(File.ReadAllLines(programFile));
Console.Error.WriteLine("started " + programFile + "; type NAME SIGNAL[i] VALUE");
string command;
while ((command = Console.ReadLine()) != null)
{
    if (command.Trim().Length == 0)
        continue;
    try
    {
        _ = loader.Command(command);
    }
    catch (Exception e)
    {
        Console.Error.WriteLine(e.Message);
    }
}
