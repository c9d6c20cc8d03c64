// Replacement for Cheeseknife's [InjectView(id)]: the member gets the view with this id (see Cheeseknife).
// A view that is not required may be missing without a warning.
using System;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InjectViewAttribute : Attribute
    {
        public InjectViewAttribute(int resourceId, bool required = true)
        {
            ResourceId = resourceId;
            Required = required;
        }

        public int ResourceId { get; }

        public bool Required { get; }
    }
}
