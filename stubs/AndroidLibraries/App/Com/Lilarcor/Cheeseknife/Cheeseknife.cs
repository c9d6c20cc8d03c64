// Replacement for the Cheeseknife view-injection library: Inject finds the views named by [InjectView] on
// the fields and properties of an activity, fragment, dialog or view holder (by FindViewById in the given
// view, or the activity's or dialog's window), and hooks methods marked [InjectOnClick] or
// [InjectOnEditorAction] to the Click or EditorAction events of their views. Reset clears the injected members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.App;
using Android.Views;
using Android.Widget;

namespace Com.Lilarcor.Cheeseknife
{
    public static class Cheeseknife
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void Inject(Activity parent) => Inject(parent, parent.Window.DecorView);

        public static void Inject(Dialog parent) => Inject(parent, parent.Window.DecorView);

        public static void Inject(object parent)
        {
            switch (parent) {
            case Activity activity:
                Inject(activity);
                break;
            case Dialog dialog:
                Inject(dialog);
                break;
            case Android.Support.V4.App.Fragment fragment:
                Inject(fragment, fragment.View);
                break;
            case View view:
                Inject(view, view);
                break;
            default:
                throw new ArgumentException("Cheeseknife cannot find the views of " + parent?.GetType().Name);
            }
        }

        public static void Inject(object parent, View view)
        {
            if (parent == null)
                throw new ArgumentNullException(nameof(parent));
            foreach (var type in Hierarchy(parent.GetType())) {
                foreach (var member in type.GetFields(Members).Cast<MemberInfo>().Concat(type.GetProperties(Members))) {
                    var attr = member.GetCustomAttribute<global::Com.Lilarcor.Cheeseknife.InjectViewAttribute>();
                    if (attr != null)
                        Set(parent, member, Find(view, attr.ResourceId, attr.Required, member));
                }
                foreach (var method in type.GetMethods(Members)) {
                    foreach (var click in method.GetCustomAttributes<global::Com.Lilarcor.Cheeseknife.InjectOnClickAttribute>()) {
                        var target = Find(view, click.ResourceId, click.Required, method);
                        if (target != null)
                            target.Click += (s, e) => Call(parent, method, s, e);
                    }
                    foreach (var action in method.GetCustomAttributes<InjectOnEditorActionAttribute>()) {
                        if (Find(view, action.ResourceId, action.Required, method) is TextView text)
                            text.EditorAction += (s, e) => Call(parent, method, s, e);
                    }
                }
            }
        }

        public static void Reset(object parent)
        {
            foreach (var type in Hierarchy(parent.GetType()))
                foreach (var member in type.GetFields(Members).Cast<MemberInfo>().Concat(type.GetProperties(Members)))
                    if (member.GetCustomAttribute<global::Com.Lilarcor.Cheeseknife.InjectViewAttribute>() != null)
                        Set(parent, member, null);
        }

        // The parent's own classes, not the platform's.
        static IEnumerable<Type> Hierarchy(Type type)
        {
            for (var t = type; t != null && t.Assembly != typeof(View).Assembly && t != typeof(object); t = t.BaseType)
                yield return t;
        }

        static View Find(View root, int id, bool required, MemberInfo member)
        {
            var view = root?.FindViewById(id);
            if (view == null && required)
                Android.Util.Log.Warn("Cheeseknife", "no view 0x" + id.ToString("x") + " for " + member.DeclaringType.Name + "." + member.Name);
            return view;
        }

        static void Set(object parent, MemberInfo member, View view)
        {
            var type = member is FieldInfo f ? f.FieldType : ((PropertyInfo) member).PropertyType;
            if (view != null && !type.IsInstanceOfType(view))
                throw new InvalidCastException("Cheeseknife: view " + view + " is not a " + type.Name + " (" + member.DeclaringType.Name + "." + member.Name + ")");
            if (member is FieldInfo field)
                field.SetValue(parent, view);
            else
                ((PropertyInfo) member).SetValue(parent, view);
        }

        static void Call(object parent, MethodInfo method, object sender, EventArgs e)
        {
            var count = method.GetParameters().Length;
            try {
                method.Invoke(parent, count == 0 ? null : count == 1 ? new[] { sender } : new[] { sender, e });
            } catch (TargetInvocationException ex) {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        // [Cheeseknife.InjectView(...)] and the like, as some files write them.
        public sealed class InjectViewAttribute : global::Com.Lilarcor.Cheeseknife.InjectViewAttribute
        {
            public InjectViewAttribute(int resourceId, bool required = true)
                : base(resourceId, required)
            {
            }
        }

        public sealed class InjectOnClickAttribute : global::Com.Lilarcor.Cheeseknife.InjectOnClickAttribute
        {
            public InjectOnClickAttribute(int resourceId, bool required = true)
                : base(resourceId, required)
            {
            }
        }
    }
}
