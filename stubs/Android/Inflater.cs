// Stand-in for Android's layout and menu inflation: reads the app's Resources/layout and Resources/menu XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V7.View.Menu;

namespace Android.Runtime
{
    internal sealed partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly XElement element;

        public XmlAttributeSet(XElement element) { this.element = element; }

        static readonly XNamespace Tools = "http://schemas.android.com/tools";

        // Attribute by local name: android: first, then app: (or no namespace); tools: is design-time only.
        public string this[string name] => (string)element.Attribute(ResourceStore.AndroidNs + name)
            ?? element.Attributes().FirstOrDefault(a => a.Name.LocalName == name && a.Name.Namespace != Tools && !a.IsNamespaceDeclaration)?.Value;

        public string Text(string name) => ResourceStore.Text(this[name]);

        public bool? Bool(string name) => this[name] is string v ? ResourceStore.Resolve(v) == "true" : (bool?)null;

        public int? Int(string name) => int.TryParse(ResourceStore.Resolve(this[name]), out var v) ? v : (int?)null;
    }

    internal static partial class LayoutReader
    {
        static readonly Dictionary<string, Type> tagTypes = new Dictionary<string, Type>();

        public static View Inflate(Context context, int layoutId, ViewGroup root, bool attachToRoot)
        {
            var xml = ResourceStore.ReadXml("layout", layoutId);
            if (xml.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(context, xml, root);
                return root;
            }
            var view = Create(context, xml);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        static void AddChildren(Context context, XElement xml, ViewGroup parent)
        {
            foreach (var child in xml.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "include":
                        var attrs = new XmlAttributeSet(child);
                        int layout = ResourceStore.Reference((string)child.Attribute("layout"));
                        var included = Inflate(context, layout, parent, false);
                        if (included != parent)
                        {
                            if (ResourceStore.Reference(attrs["id"]) is int id && id != 0) included.Id = id;
                            if (attrs["visibility"] != null) included.Visibility = Visibility(attrs["visibility"]);
                            parent.AddView(included);
                        }
                        break;
                    case "merge":
                        AddChildren(context, child, parent);
                        break;
                    case "requestFocus":
                    case "tag":
                        break;
                    default:
                        parent.AddView(Create(context, child));
                        break;
                }
            }
        }

        static View Create(Context context, XElement xml)
        {
            var attrs = new XmlAttributeSet(xml);
            string tag = xml.Name.LocalName == "view" ? (string)xml.Attribute("class") : xml.Name.LocalName;
            var type = tag.Contains('.') ? FindType(tag, typeof(View)) : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + tag)).FirstOrDefault(t => t != null);
            type ??= xml.HasElements ? typeof(FrameLayout) : typeof(View);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            var view = (View)(ctor != null ? ctor.Invoke(new object[] { context, attrs }) : Activator.CreateInstance(type, context));
            view.Id = ResourceStore.Reference(attrs["id"]) is int id && id != 0 ? id : View.NoId;
            if (attrs["visibility"] != null) view.Visibility = Visibility(attrs["visibility"]);
            if (attrs.Bool("enabled") is bool enabled) view.Enabled = enabled;
            view.Tag = attrs.Text("tag");
            view.ApplyAttributes(attrs);
            if (view is ViewGroup group) AddChildren(context, xml, group);
            return view;
        }

        static ViewStates Visibility(string value) => value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;

        // A Java class name as written in XML → the managed type of that full name (case aside), else a type
        // with its last segment as name; only types deriving from baseType count.
        public static Type FindType(string name, Type baseType)
        {
            lock (tagTypes)
            {
                if (tagTypes.TryGetValue(name, out var known)) return known;
                var candidates = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types).Where(t => baseType.IsAssignableFrom(t) && !t.IsAbstract).ToList();
                string simple = name.Substring(name.LastIndexOf('.') + 1);
                var type = candidates.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)) ?? candidates.FirstOrDefault(t => t.Name == simple);
                tagTypes[name] = type;
                return type;
            }
        }

        internal static IEnumerable<Type> Types(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        public static void InflateMenu(int menuRes, MenuBuilder menu)
        {
            AddItems(ResourceStore.ReadXml("menu", menuRes), menu, 0);
        }

        static void AddItems(XElement xml, MenuBuilder menu, int groupId)
        {
            foreach (var e in xml.Elements())
            {
                var attrs = new XmlAttributeSet(e);
                if (e.Name.LocalName == "group")
                    AddItems(e, menu, ResourceStore.Reference(attrs["id"]));
                else if (e.Name.LocalName == "item")
                {
                    var item = menu.Add(groupId, ResourceStore.Reference(attrs["id"]), attrs.Int("orderInCategory") ?? 0, attrs.Text("title") ?? "");
                    if (attrs.Bool("visible") == false) item.SetVisible(false);
                    if (attrs.Bool("checked") == true) item.SetChecked(true);
                    if (attrs["actionViewClass"] is string viewClass && FindType(viewClass, typeof(View)) is Type viewType)
                        item.ActionView = (View)Activator.CreateInstance(viewType, menu.Context);
                    if (attrs["actionProviderClass"] is string providerClass && FindType(providerClass, typeof(Android.Support.V4.View.ActionProvider)) is Type providerType)
                        item.ActionProvider = (Android.Support.V4.View.ActionProvider)Activator.CreateInstance(providerType, menu.Context);
                    var sub = e.Element("menu");
                    if (sub != null) AddItems(sub, item.SubMenu = new MenuBuilder(menu.Context), 0);
                }
            }
        }
    }
}
