// Stand-in for android.content.ComponentName: a package and a class; an app class keeps its managed type.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public ComponentName(Context pkg, string cls)
            : this(pkg?.PackageName, cls)
        {
        }

        public ComponentName(Context pkg, Type type)
            : this(pkg?.PackageName ?? Android.App.AppHost.PackageName, JNIEnv.GetJniName(type).Replace('/', '.'))
        {
            Type = type;
        }

        public ComponentName(Context pkg, Java.Lang.Class cls)
            : this(pkg, cls.Type)
        {
        }

        internal Type Type { get; set; }

        public string PackageName { get; }
        public string ClassName { get; }

        public string FlattenToString() => PackageName + "/" + ClassName;

        public override bool Equals(object obj) => obj is ComponentName o && o.PackageName == PackageName && o.ClassName == ClassName;

        public override int GetHashCode() => (ClassName ?? "").GetHashCode();

        public override string ToString() => "ComponentInfo{" + FlattenToString() + "}";
    }
}
