// Replacement for Cheeseknife's [InjectView] under the Lilarcor.Cheeseknife namespace (see
// Com.Lilarcor.Cheeseknife.InjectViewAttribute).
namespace Lilarcor.Cheeseknife
{
    public sealed class InjectViewAttribute : Com.Lilarcor.Cheeseknife.InjectViewAttribute
    {
        public InjectViewAttribute(int resourceId, bool required = true)
            : base(resourceId, required)
        {
        }
    }
}
