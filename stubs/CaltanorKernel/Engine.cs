// Stand-in for the native engine (not the real one): the script interpreter shared by batch
// sessions and engine windows: it runs `;`-separated statements (open/import, edit,
// get_information_string), records every statement and answers any other with 0, no more.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace CaltanorKernel
{
    public sealed class Engine
    {
        public const int Failed = 1, ModelnameChanged = 4015, Error = 4017;

        public Engine(IntPtr settings)
        {
            Settings = settings;
            Model = new Model();
            ReceivedCommands = new List<string>();
        }

        public IntPtr Settings { get; }
        public Model Model { get; private set; }
        public List<string> ReceivedCommands { get; }
        public event Action<int, string, int> Notification;

        public int Execute(string script)
        {
            string result = "", error = "";
            int code = 0;
            foreach (string statement in Split(script, ';').Where(s => s.Length > 0))
            {
                ReceivedCommands.Add(statement);
                code = Run(statement, ref result, ref error);
                if (code != 0)
                    break;
            }
            CaltanorKernel.Settings.WriteString(Settings, CaltanorKernel.Settings.ResultString, CaltanorKernel.Settings.ResultWidth, result);
            Marshal.WriteInt32(Settings, CaltanorKernel.Settings.ErrorCode, code);
            CaltanorKernel.Settings.WriteString(Settings, CaltanorKernel.Settings.ErrorString, CaltanorKernel.Settings.ErrorWidth, error);
            if (code != 0)
                Notification?.Invoke(Error, error, code);
            return code;
        }

        int Run(string statement, ref string result, ref string error)
        {
            int open = statement.IndexOf('(');
            int close = statement.LastIndexOf(')');
            string name = (open < 0 ? statement : statement.Substring(0, open)).Trim();
            List<string> args = open < 0 ? new List<string>()
                : Split(statement.Substring(open + 1, (close > open ? close : statement.Length) - open - 1), ',').Select(Unquote).ToList();
            string first = args.Count > 0 ? args[0] : "";
            switch (name)
            {
                case "open":
                case "s_import":
                case "grep_import":
                case "import_2d_geometry":
                    try
                    {
                        Model = Model.Load(first);
                    }
                    catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException)
                    {
                        error = "cannot load \"" + first + "\": " + e.Message;
                        return Failed;
                    }
                    Notification?.Invoke(ModelnameChanged, Model.FileName, 0);
                    return 0;
                case "edit":
                    return Edit(args, ref error);
                case "get_fullmodelname":
                    result = Model.FileName;
                    return 0;
                case "get_information_string":
                    return Inform(first, ref result, ref error);
                default:
                    return 0;
            }
        }

        int Edit(List<string> args, ref string error)
        {
            Entity entity = args.Count == 3 ? Model.Find(args[0]) : null;
            int index;
            if (entity != null && int.TryParse(args[1], out index) && index > 0)
            {
                while (entity.Parameters.Count < index)
                    entity.Parameters.Add("0");
                entity.Parameters[index - 1] = args[2];
                return 0;
            }
            if (args.Count == 3 && Model.Variables.ContainsKey(args[0]))
            {
                Model.Variables[args[0]] = args[2];
                return 0;
            }
            error = "edit: no entity or variable " + (args.Count > 0 ? args[0] : "");
            return Failed;
        }

        // calc(e.parI,d), calc(-e.parI,d), calc(var,d) and get_fullmodelname; any other text is its own answer.
        int Inform(string what, ref string result, ref string error)
        {
            what = what.Trim();
            if (what == "get_fullmodelname")
            {
                result = Model.FileName;
                return 0;
            }
            if (!what.StartsWith("calc(") || !what.EndsWith(")"))
            {
                result = what;
                return 0;
            }
            List<string> args = Split(what.Substring(5, what.Length - 6), ',');
            string expr = args[0];
            bool negate = expr.StartsWith("-");
            expr = expr.TrimStart('-');
            int dot = expr.IndexOf(".par", StringComparison.Ordinal);
            string text = null;
            int index, digits = 0;
            if (dot > 0)
            {
                Entity entity = Model.Find(expr.Substring(0, dot));
                if (entity != null && int.TryParse(expr.Substring(dot + 4), out index) && index > 0 && index <= entity.Parameters.Count)
                    text = entity.Parameters[index - 1];
            }
            else
                Model.Variables.TryGetValue(expr, out text);
            double value;
            if (text == null || !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                || (args.Count > 1 && !int.TryParse(args[1], out digits)))
            {
                error = "calc: no numeric value for " + args[0];
                return Failed;
            }
            result = Math.Round(negate ? -value : value, digits).ToString("F" + digits, CultureInfo.InvariantCulture);
            return 0;
        }

        // Splits on the separator outside quotes and parentheses; parts are trimmed.
        static List<string> Split(string text, char separator)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : separator;
                if (i < text.Length && c == '"') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                else if (i == text.Length || (!quoted && depth <= 0 && c == separator))
                {
                    parts.Add(text.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            return parts;
        }

        static string Unquote(string s)
        {
            return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
        }
    }
}
