// Replacement for Cheeseknife's [InjectOnEditorAction(id)]: the method runs on the EditorAction of the
// text view with this id.
using System;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class InjectOnEditorActionAttribute : Attribute
    {
        public InjectOnEditorActionAttribute(int resourceId, bool required = true)
        {
            ResourceId = resourceId;
            Required = required;
        }

        public int ResourceId { get; }

        public bool Required { get; }
    }
}
