// Stand-in for Android's resource system: ids from the app's Resource class, values/menus/layouts from its Resources folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Android.Runtime
{
    internal static partial class ResourceStore
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static List<Type> types;
        static Dictionary<string, Dictionary<string, int>> ids;
        static Dictionary<string, Dictionary<int, string>> names;
        static Dictionary<string, XElement> values;
        static readonly Dictionary<string, XElement> files = new Dictionary<string, XElement>();

        public static void Reset()
        {
            types = null;
            ids = null;
            names = null;
            values = null;
            lock (files) files.Clear();
        }

        public static IEnumerable<Type> Types =>
            types ??= AndroidHost.AppTypes.Where(t => t.Name == "Resource" && t.DeclaringType == null && t.GetNestedType("Id") != null).ToList();

        static void Load()
        {
            if (ids != null) return;
            ids = new Dictionary<string, Dictionary<string, int>>();
            names = new Dictionary<string, Dictionary<int, string>>();
            foreach (var type in Types)
                foreach (var kind in type.GetNestedTypes())
                {
                    if (!ids.TryGetValue(kind.Name, out var byName))
                    {
                        ids[kind.Name] = byName = new Dictionary<string, int>();
                        names[kind.Name] = new Dictionary<int, string>();
                    }
                    foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        int value = (int)field.GetValue(null);
                        byName.TryAdd(field.Name, value);
                        names[kind.Name].TryAdd(value, field.Name);
                    }
                }
        }

        // kind is the nested class of Resource: Layout, Id, String, Color, Menu, Xml, Drawable ...
        public static string Name(string kind, int id)
        {
            Load();
            return names.TryGetValue(kind, out var map) && map.TryGetValue(id, out var name) ? name : null;
        }

        public static int Id(string kind, string name)
        {
            Load();
            name = name.Replace('.', '_');
            return ids.TryGetValue(kind, out var map) && map.TryGetValue(name, out var id) ? id : 0;
        }

        // "id" → "Id", "layout" → "Layout" ...
        static string KindOf(string folder) => char.ToUpperInvariant(folder[0]) + folder.Substring(1);

        // "@+id/name", "@string/name" → the id, or 0.
        public static int Reference(string value)
        {
            var m = Regex.Match(value ?? "", @"^@\+?(\w+)/(.+)$");
            return m.Success ? Id(KindOf(m.Groups[1].Value), m.Groups[2].Value) : 0;
        }

        public static string AppFile(params string[] parts) => Path.Combine(new[] { AndroidHost.AppDirectory }.Concat(parts).ToArray());

        public static XElement ReadXml(string folder, int id)
        {
            var name = Name(KindOf(folder), id) ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            var path = AppFile("Resources", folder, name + ".xml");
            lock (files)
            {
                if (files.TryGetValue(path, out var cached)) return cached;
                if (!File.Exists(path)) throw new Android.Content.Res.Resources.NotFoundException("File res/" + folder + "/" + name + ".xml from resource ID #0x" + id.ToString("x"));
                return files[path] = XDocument.Load(path).Root;
            }
        }

        static XElement Value(string tag, string name)
        {
            if (values == null)
            {
                values = new Dictionary<string, XElement>();
                var folder = AppFile("Resources", "values");
                if (Directory.Exists(folder))
                    foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
                        foreach (var e in XDocument.Load(file).Root.Elements())
                        {
                            var key = (e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName) + "/" + (string)e.Attribute("name");
                            values[key] = e;
                        }
            }
            return values.TryGetValue(tag + "/" + name, out var element) ? element : null;
        }

        public static string GetString(int id)
        {
            if (id == Android.Resource.String.Ok) return "OK";
            if (id == Android.Resource.String.Cancel) return "Cancel";
            var name = Name("String", id);
            var e = name == null ? null : Value("string", name);
            if (e == null) throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return Unquote(e.Value);
        }

        public static int GetColor(int id)
        {
            if (id == Android.Resource.Color.HoloGreenLight) return unchecked((int)0xff99cc00);
            var name = Name("Color", id);
            var e = name == null ? null : Value("color", name);
            if (e == null) throw new Android.Content.Res.Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            return ParseColor(e.Value.Trim());
        }

        // "@string/x" → the value it names.
        public static string Resolve(string value)
        {
            var m = Regex.Match(value ?? "", @"^@(\w+)/(.+)$");
            return m.Success && Value(m.Groups[1].Value, m.Groups[2].Value) is XElement e ? e.Value.Trim() : value;
        }

        // "@array/x" → the items of the string-array it names (none for another value).
        public static string[] StringArray(string value)
        {
            var m = Regex.Match(value ?? "", @"^@array/(.+)$");
            var e = m.Success ? Value("string-array", m.Groups[1].Value) : null;
            return e == null ? new string[0] : e.Elements("item").Select(i => Text(i.Value)).ToArray();
        }

        public static string Text(string value)
        {
            if (value == null) return null;
            var resolved = Resolve(value);
            return resolved == value && value.StartsWith("@") ? value : Unquote(resolved);
        }

        static int ParseColor(string value)
        {
            var hex = value.TrimStart('#');
            if (hex.Length == 6) hex = "ff" + hex;
            return unchecked((int)uint.Parse(hex, NumberStyles.HexNumber));
        }

        static string Unquote(string s)
        {
            s = s.Trim();
            return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
        }

        // Java's String.format for the form resource strings use: %1$s.
        public static string Format(string format, object[] args) => Regex.Replace(format, @"%(\d+)\$s", m =>
        {
            int index = int.Parse(m.Groups[1].Value) - 1;
            return index < args.Length ? args[index]?.ToString() ?? "null" : "null";
        });
    }
}
