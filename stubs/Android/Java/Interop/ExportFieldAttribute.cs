// Stand-in for Java.Interop.ExportFieldAttribute: marks a static method whose result Java sees as a field
// (a parcelable's CREATOR). The stand-in hands parcelables on as objects, so nothing reads it.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ExportFieldAttribute : Attribute
    {
        public ExportFieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
