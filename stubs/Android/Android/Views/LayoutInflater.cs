// Stand-in for android.view.LayoutInflater: builds a view tree from the app's layout XML
// (Resources/layout). An element names a stand-in view (TextView, android.support.v7.widget.RecyclerView...)
// or a view of the app or a library (by its Java name or its lowercased namespace and class name); the view
// is made with (Context, IAttributeSet), gets its children, then OnFinishInflate. <include>, <merge>,
// <fragment> and <ViewStub> work as on Android; the platform's simple list layouts give a TextView.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly object gate = new object();
        static Dictionary<string, Type> viewTypes;
        static int scannedAssemblies;

        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        protected LayoutInflater(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context ?? Android.App.AppHost.Application);

        public static LayoutInflater FromContext(Context context) => From(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = ResourceTable.Document(resource).Root;
            return Inflate(element, root, attachToRoot);
        }

        View Inflate(XElement element, ViewGroup root, bool attachToRoot)
        {
            if (element.Name.LocalName == "merge") {
                if (root == null || !attachToRoot)
                    throw new Android.Views.InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(element, root);
                return root;
            }
            var attrs = new XmlAttributeSet(element);
            var view = CreateView(element, attrs, root);
            if (root != null)
                view.LayoutParameters = root.GenerateLayoutParams(attrs);
            if (view is ViewGroup group)
                AddChildren(element, group);
            view.FinishInflate();
            if (root != null && attachToRoot) {
                root.AddView(view, view.LayoutParameters);
                return root;
            }
            return view;
        }

        void AddChildren(XElement parent, ViewGroup group)
        {
            foreach (var child in parent.Elements()) {
                var name = child.Name.LocalName;
                if (name == "requestFocus" || name == "tag")
                    continue;
                if (name == "include") {
                    var a = new XmlAttributeSet(child);
                    var included = ResourceTable.Document(a.GetResourceId("layout", 0)).Root;
                    if (included.Name.LocalName == "merge") {
                        AddChildren(included, group);
                        continue;
                    }
                    var view = Inflate(included, group, false);
                    var id = a.GetResourceId("id", View.NoId);
                    if (id != View.NoId)
                        view.Id = id;
                    if (a.Has("visibility"))
                        view.Visibility = a.GetRaw("visibility") == "gone" ? ViewStates.Gone : a.GetRaw("visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                    if (a.Has("layout_width"))
                        view.LayoutParameters = group.GenerateLayoutParams(a);
                    group.AddView(view, view.LayoutParameters);
                    continue;
                }
                if (name == "fragment") {
                    group.AddView(InflateFragment(child, group));
                    continue;
                }
                Inflate(child, group, true);
            }
        }

        View CreateView(XElement element, XmlAttributeSet attrs, ViewGroup parent)
        {
            var name = element.Name.LocalName;
            if (name == "view")
                name = attrs.GetRaw("class");
            var type = ViewType(name) ?? throw new InflateException("Binary XML: Error inflating class " + name);
            var viewContext = context;
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            if (ctor != null)
                return (View) ctor.Invoke(new object[] { viewContext, attrs });
            ctor = type.GetConstructor(new[] { typeof(Context) });
            if (ctor != null)
                return (View) ctor.Invoke(new object[] { viewContext });
            throw new InflateException("Binary XML: Error inflating class " + name + ": no (Context, IAttributeSet) constructor");
        }

        // <fragment android:name="..."/>: the fragment is added to the activity's fragment manager (the
        // platform's or the support library's, by the fragment's class) and its view takes the element's place.
        View InflateFragment(XElement element, ViewGroup parent)
        {
            var attrs = new XmlAttributeSet(element);
            var name = attrs.GetRaw("name") ?? attrs.GetRaw("class");
            var type = ViewType(name) ?? throw new InflateException("Binary XML: Error inflating fragment " + name);
            var id = attrs.GetResourceId("id", View.NoId);
            var tag = attrs.GetRaw("tag");
            var activity = Android.App.Dialog.FindActivity(context);
            var fragment = Activator.CreateInstance(type);
            View view = null;
            if (fragment is Android.App.Fragment f)
                view = activity.FragmentManager.AddFromLayout(f, id, tag, parent);
            else if (fragment is Android.Support.V4.App.Fragment sf && activity is Android.Support.V4.App.FragmentActivity fa)
                view = fa.SupportFragmentManager.AddFromLayout(sf, id, tag, parent);
            view ??= new Android.Widget.FrameLayout(context);
            view.Id = id;
            view.LayoutParameters = parent.GenerateLayoutParams(attrs);
            return view;
        }

        // The class an element (or a fragment's android:name) names.
        internal static Type ViewType(string name)
        {
            if (name == null)
                return null;
            lock (gate) {
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                if (viewTypes == null || assemblies.Length != scannedAssemblies) {
                    viewTypes = Scan(assemblies);
                    scannedAssemblies = assemblies.Length;
                }
                if (!name.Contains('.')) {
                    foreach (var prefix in new[] { "android.widget.", "android.view.", "android.webkit." })
                        if (viewTypes.TryGetValue(prefix + name, out var platform))
                            return platform;
                    return null;
                }
                return viewTypes.TryGetValue(name, out var type) ? type : null;
            }
        }

        // Views and fragments of the loaded assemblies and the assemblies they reference, by Java name and by
        // lowercased namespace + class name (as Android names the app's own classes).
        static Dictionary<string, Type> Scan(Assembly[] loaded)
        {
            var seen = new HashSet<string>();
            var queue = new Queue<Assembly>(loaded.Where(a => !a.IsDynamic));
            var all = new List<Assembly>();
            while (queue.Count > 0) {
                var asm = queue.Dequeue();
                if (!seen.Add(asm.FullName))
                    continue;
                all.Add(asm);
                foreach (var reference in asm.GetReferencedAssemblies()) {
                    if (seen.Contains(reference.FullName) || reference.Name.StartsWith("System") || reference.Name.StartsWith("Microsoft") || reference.Name == "netstandard" || reference.Name == "mscorlib")
                        continue;
                    try {
                        queue.Enqueue(Assembly.Load(reference));
                    } catch (Exception) {
                    }
                }
            }
            var map = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (var asm in all) {
                if (asm.GetName().Name.StartsWith("System") || asm.GetName().Name.StartsWith("Microsoft"))
                    continue;
                Type[] types;
                try {
                    types = asm.GetTypes();
                } catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var t in types) {
                    if (t.IsAbstract || !(typeof(View).IsAssignableFrom(t) || typeof(Android.App.Fragment).IsAssignableFrom(t)
                        || typeof(Android.Support.V4.App.Fragment).IsAssignableFrom(t)))
                        continue;
                    var register = t.GetCustomAttribute<RegisterAttribute>(false);
                    if (register != null)
                        map[register.Name.Replace('/', '.').Replace('$', '.')] = t;
                    if (t.Namespace != null && !t.IsNested)
                        map.TryAdd(t.Namespace.ToLowerInvariant() + "." + t.Name, t);
                    map.TryAdd(t.FullName, t);
                }
            }
            return map;
        }
    }
}
