// Stand-in for Android.Runtime.ResourceDesignerAttribute: names the assembly's Resource class (the resource
// ids the stand-in's inflater and Resources use).
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }

        public bool IsApplication { get; set; }
    }
}
