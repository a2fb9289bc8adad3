using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace libAnalogway.parser
{
    /// <summary>
    /// A module's device paths and the callbacks they feed. Each template is a quoted device path in which
    /// every _?_VAL_!_ stands for one path segment, captured into dataElts; it is bound to the parserFn set
    /// right after it.
    /// </summary>
    public class CallbackRegister
    {
        public delegate void CallbackFunction(ResponseStruct resp);
        public delegate void RetrieveInfosFunction();

        const string Wildcard = "_?_VAL_!_";

        internal sealed class Template
        {
            public Regex Path;
            public bool Registered;
            public CallbackFunction Function;
        }

        internal readonly List<Template> Templates = new List<Template>();

        public string name = "";
        public RetrieveInfosFunction retrieveInfoFn;

        /// <summary>A template the device's announcements reach, leaves included when it ends in @props.</summary>
        public void addParserTemplate(string template) { Add(template, true); }

        /// <summary>A template only the exact path reaches.</summary>
        public void addParserTemplateNoRegister(string template) { Add(template, false); }

        public CallbackFunction parserFn
        {
            set
            {
                Template pending = Templates.LastOrDefault(t => t.Function == null);
                if (pending != null)
                    pending.Function = value;
            }
        }

        void Add(string template, bool registered)
        {
            string path = template.Trim('"');
            string pattern = string.Join("([^/\"]*)", path.Split(Wildcard).Select(Regex.Escape));
            Templates.Add(new Template { Path = new Regex("^" + pattern + "$"), Registered = registered });
        }

        /// <summary>The callbacks that a message on this path reaches, each with its response.</summary>
        internal IEnumerable<(CallbackFunction, ResponseStruct)> Match(string path, string value, string frame)
        {
            int leaf = path.LastIndexOf('/');
            string parent = leaf > 0 && path.Substring(0, leaf).EndsWith("/@props") ? path.Substring(0, leaf) : null;
            foreach (Template template in Templates.Where(t => t.Function != null))
            {
                Match match = template.Path.Match(path);
                if (!match.Success && template.Registered && parent != null)
                    match = template.Path.Match(parent);
                if (!match.Success)
                    continue;
                var response = new ResponseStruct { value = value, frame = frame };
                response.SetElements(match.Groups.Cast<Group>().Skip(1).Select(g => g.Value).ToArray());
                yield return (template.Function, response);
            }
        }
    }
}
