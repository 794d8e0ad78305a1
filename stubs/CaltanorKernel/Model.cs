// Stand-in for the native engine (not the real one): the model it holds. File format of the
// stand-in only: UTF-8 text, one entity a line `name par1 par2 ...`, and `var name value`; any
// other file loads as a model without entities.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CaltanorKernel
{
    public sealed class Entity
    {
        public string Name;
        public List<string> Parameters = new List<string>();
    }

    public sealed class Model
    {
        public string FileName = "";
        public List<Entity> Entities = new List<Entity>();
        public Dictionary<string, string> Variables = new Dictionary<string, string>();

        static readonly Regex Line = new Regex(@"^\s*[A-Za-z_][A-Za-z0-9_]*(\s|$)");

        public static Model Load(string path)
        {
            string[] lines = Encoding.UTF8.GetString(File.ReadAllBytes(path))
                .Split(new[] { '\n' }).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            Model model = new Model { FileName = path };
            if (!lines.All(l => Line.IsMatch(l)))
                return model;
            foreach (string line in lines)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words[0] == "var" && words.Length > 1)
                    model.Variables[words[1]] = words.Length > 2 ? words[2] : "";
                else
                    model.Entities.Add(new Entity { Name = words[0], Parameters = words.Skip(1).ToList() });
            }
            return model;
        }

        public Entity Find(string name)
        {
            return Entities.FirstOrDefault(e => e.Name == name);
        }
    }
}
