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
    }

    internal static partial class LayoutReader
    {
        static readonly Dictionary<string, Type> tagTypes = new Dictionary<string, Type>();

        public static View Inflate(Context context, int layoutId) => Create(context, ResourceStore.ReadXml("layout", layoutId));

        static void AddChildren(Context context, XElement xml, ViewGroup parent)
        {
            foreach (var child in xml.Elements())
            {
                if (child.Name.LocalName != "include")
                {
                    parent.AddView(Create(context, child));
                    continue;
                }
                var included = Inflate(context, ResourceStore.Reference((string)child.Attribute("layout")));
                if (ResourceStore.Reference(new XmlAttributeSet(child)["id"]) is int id && id != 0) included.Id = id;
                parent.AddView(included);
            }
        }

        static View Create(Context context, XElement xml)
        {
            var attrs = new XmlAttributeSet(xml);
            string tag = xml.Name.LocalName;
            var type = tag.Contains('.') ? FindType(tag, typeof(View)) : new[] { "Android.Widget.", "Android.Views." }.Select(ns => typeof(View).Assembly.GetType(ns + tag)).FirstOrDefault(t => t != null);
            type ??= xml.HasElements ? typeof(FrameLayout) : typeof(View);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            var view = (View)(ctor != null ? ctor.Invoke(new object[] { context, attrs }) : Activator.CreateInstance(type, context));
            view.Id = ResourceStore.Reference(attrs["id"]) is int id && id != 0 ? id : View.NoId;
            if (attrs["visibility"] != null) view.Visibility = Visibility(attrs["visibility"]);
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
            foreach (var e in ResourceStore.ReadXml("menu", menuRes).Elements("item"))
            {
                var attrs = new XmlAttributeSet(e);
                var item = menu.Add(ResourceStore.Reference(attrs["id"]), attrs.Text("title") ?? "");
                if (attrs["actionViewClass"] is string viewClass && FindType(viewClass, typeof(View)) is Type viewType)
                    item.ActionView = (View)Activator.CreateInstance(viewType, menu.Context);
                if (attrs["actionProviderClass"] is string providerClass && FindType(providerClass, typeof(Android.Support.V4.View.ActionProvider)) is Type providerType)
                    item.ActionProvider = (Android.Support.V4.View.ActionProvider)Activator.CreateInstance(providerType, menu.Context);
            }
        }
    }
}
