/*
 * Loads Program.dll into a load context of its own and builds each module listed in the program
 * file through reflection. For each module it sets the parameters, hooks the outputs, then runs
 * FunctionMain on a thread of its own. After Start has filled the module table, Command and Value
 * find a module by instance name and a signal by field name, reaching array elements through the
 * indexer. Command then calls SetValue on the input it finds. Start has to run first, or no module
 * is found.
 */
using System.Globalization;
using System.Reflection;
using System.Runtime.Loader;
using Crestron.Logos.SplusObjects;

namespace Example
{
    /// <summary>
    /// Does the SIMPL program's part: creates each module of a program file as the processor does,
    /// sets its parameters, starts it, sets its inputs and reports its outputs.
    /// </summary>
    public class ProgramLoader
    {
        /// <summary>Each program has its own copy of the modules and of their library, as in its own slot of the processor.</summary>
        sealed class ProgramSlot : AssemblyLoadContext
        {
            /// <summary>
            /// Only the assembly named Program is loaded here, from Program.dll beside the
            /// executable; returning null leaves every other reference to the default context.
            /// </summary>
            protected override Assembly Load(AssemblyName name)
            {
                return name.Name == "Program" ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Program.dll")) : null;
            }
        }

        /// <summary>
        /// Each ProgramLoader makes its own context, so two loaders hold separate loads of
        /// Program.dll and separate static state in it.
        /// </summary>
        readonly Assembly program = new ProgramSlot().LoadFromAssemblyName(new AssemblyName("Program"));
        /// <summary>
        /// Keyed by instance name; a second line with the same name makes Add throw, after that
        /// module was already built and its outputs hooked.
        /// </summary>
        readonly Dictionary<string, SplusObject> modules = new Dictionary<string, SplusObject>();

        /// <summary>Each output set, as "NAME SIGNAL[i] = VALUE".</summary>
        public event Action<string> OutputChanged;

        /// <summary>Loads and starts every module of the program, one "NAME MODULE PARAM=value ..." a line.</summary>
        public void Start(IEnumerable<string> programLines)
        {
            // Lines are trimmed; blank ones and ones starting with # are skipped.
            foreach (string line in programLines.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith('#')))
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // For "TV1 Display PORT=23" this looks for a type named UserModuleClass_Display;
                // two types of that name make SingleOrDefault throw.
                Type type = program.GetTypes().SingleOrDefault(t => t.Name == "UserModuleClass_" + words[1])
                    ?? throw new ArgumentException("unknown module " + words[1]);
                // The type needs a constructor taking two strings and an encoding; the instance
                // name is passed for both strings.
                var module = (SplusObject)Activator.CreateInstance(type, words[0], words[0], CrestronStringEncoding.eEncodingASCII);
                module.LogosSplusInitialize();
                module.LogosSimplSharpInitialize();
                foreach (string parameter in words.Skip(2))
                {
                    // Splitting at the first = only keeps later ones in the value: "LABEL=a=b"
                    // gives LABEL and a=b.
                    string[] pair = parameter.Split('=', 2);
                    // A missing field throws in Field; a field holding anything but these two
                    // parameter kinds throws here.
                    switch (Field(module, pair[0]))
                    {
                        case StringParameter text: text.SetValue(pair[1]); break;
                        case UShortParameter number: number.SetValue(ushort.Parse(pair[1], CultureInfo.InvariantCulture)); break;
                        default: throw new ArgumentException(words[0] + ": no parameter " + pair[0]);
                    }
                }
                // Outputs are hooked before any FunctionMain runs, so changes made while starting
                // are reported too.
                WatchOutputs(words[0], module);
                modules.Add(words[0], module);
            }
            var mains = modules.Values.Select(module => new Thread(() => module.FunctionMain(null)) { IsBackground = true }).ToList();
            mains.ForEach(main => main.Start());
            foreach (SplusObject module in modules.Values)
                module.InitializationComplete();
            // Each join waits at most 5 seconds in turn, so three modules still running can hold
            // Start for up to 15 seconds; a thread still running after that goes on in the
            // background.
            mains.ForEach(main => main.Join(TimeSpan.FromSeconds(5)));
        }

        /// <summary>Runs a typed command, "NAME SIGNAL VALUE" or "NAME SIGNAL[i] VALUE"; ends when its handlers have returned.</summary>
        public Task Command(string line)
        {
            // The count of 3 keeps spaces inside the value: "TV1 Name hello world" gives TV1, Name
            // and "hello world".
            string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 3)
                throw new ArgumentException("expected NAME SIGNAL VALUE");
            string value = words[2];
            switch (Signal(words[0], words[1]))
            {
                // Digital and analog values must parse as a ushort, 0 to 65535; text is passed
                // unchanged.
                case DigitalInput digital: return digital.SetValue(ushort.Parse(value, CultureInfo.InvariantCulture));
                case AnalogInput analog: return analog.SetValue(ushort.Parse(value, CultureInfo.InvariantCulture));
                case StringInput text: return text.SetValue(value);
                default: throw new ArgumentException(words[1] + " is not an input");
            }
        }

        /// <summary>The current value of an output or input, as printed.</summary>
        public string Value(string name, string signal)
        {
            return Signal(name, signal).ToString();
        }

        object Signal(string name, string signal)
        {
            if (!modules.TryGetValue(name, out SplusObject module))
                throw new ArgumentException("no module " + name);
            int open = signal.IndexOf('[');
            if (open < 0)
                return Field(module, signal);
            object array = Field(module, signal.Substring(0, open));
            // For "Level[2]" the field Level is read and its Item indexer is called with 2 as a
            // long; an indexer taking another type makes GetValue throw.
            long index = long.Parse(signal.Substring(open + 1).TrimEnd(']'), CultureInfo.InvariantCulture);
            return array.GetType().GetProperty("Item").GetValue(array, new object[] { index });
        }

        /// <summary>
        /// Public and non-public instance fields are both searched; a field holding null is
        /// returned as null, which the switches in Start and Command send to their default case.
        /// </summary>
        static object Field(SplusObject module, string name)
        {
            FieldInfo field = module.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new ArgumentException(module.InstanceName + ": no signal " + name);
            return field.GetValue(module);
        }

        void WatchOutputs(string name, SplusObject module)
        {
            // A field holding one SplusOutput gets one handler; an InOutArray of an SplusOutput
            // type gets one handler per element, at indexes 1 to Size.
            foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(module);
                if (value is SplusOutput output)
                    output.Changed += text => OutputChanged?.Invoke(name + " " + field.Name + " = " + text);
                else if (value != null && field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(InOutArray<>)
                         && typeof(SplusOutput).IsAssignableFrom(field.FieldType.GetGenericArguments()[0]))
                {
                    int size = (int)value.GetType().GetProperty("Size").GetValue(value);
                    for (long i = 1; i <= size; i++)
                    {
                        // The label is built inside the loop so each handler prints its own index,
                        // such as "TV1 Level[2] = ".
                        string label = name + " " + field.Name + "[" + i + "] = ";
                        var element = (SplusOutput)value.GetType().GetProperty("Item").GetValue(value, new object[] { i });
                        element.Changed += text => OutputChanged?.Invoke(label + text);
                    }
                }
            }
        }
    }
}
