// Replacement for Cheeseknife's [InjectOnClick(id)]: the method runs on the Click of the view with this id.
using System;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class InjectOnClickAttribute : Attribute
    {
        public InjectOnClickAttribute(int resourceId, bool required = true)
        {
            ResourceId = resourceId;
            Required = required;
        }

        public int ResourceId { get; }

        public bool Required { get; }
    }
}
