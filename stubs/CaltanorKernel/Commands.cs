// Stand-in for the native engine (not the real one): its command table, read from Commands.txt
// beside this assembly (name;id;entity type;menu context;title).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CaltanorKernel
{
    public sealed class Command
    {
        public string Name, MenuContext, Title;
        public int Id, Type;
    }

    public static class Commands
    {
        public const int HandleCommand = 3806, MouseModeFirst = 3740, MouseModeLast = 3751;

        public static readonly List<Command> All = Load();

        public static Command ById(int id) { return All.FirstOrDefault(c => c.Id == id); }

        public static Command ByName(string name) { return All.FirstOrDefault(c => c.Name == name); }

        static List<Command> Load()
        {
            // CodeBase: the folder the assembly was loaded from, also when a test runner shadow-copies it.
            string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Commands).Assembly.CodeBase).LocalPath), "Commands.txt");
            return File.ReadAllLines(file, Encoding.UTF8).Where(l => l.Length > 0 && l[0] != '#')
                .Select(l => l.Split(';'))
                .Select(f => new Command { Name = f[0], Id = int.Parse(f[1]), Type = int.Parse(f[2]), MenuContext = f[3], Title = f[4] })
                .ToList();
        }
    }
}
