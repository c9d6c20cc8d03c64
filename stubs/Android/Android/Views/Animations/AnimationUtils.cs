// Stand-in for android.view.animation.AnimationUtils: an animation resource gives an Animation whose
// duration is read from the resource.
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Views.Animations
{
    [Register("android/view/animation/AnimationUtils", DoNotGenerateAcw = true)]
    public class AnimationUtils : Java.Lang.Object
    {
        public static Animation LoadAnimation(Context context, int id)
        {
            var root = ResourceTable.Document(id).Root;
            var duration = root.DescendantsAndSelf().Select(e => (string) e.Attribute(ResourceTable.AndroidNs + "duration")).FirstOrDefault(d => d != null);
            return new Animation { Duration = long.TryParse(duration, out var ms) ? ms : 300 };
        }
    }
}
