// Stand-in for android.graphics.drawable.Drawable: what a view shows (a resource, a colour, a bitmap) with
// the state the app sets on it (bounds, tint, colour filter, alpha); nothing is drawn.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public class Drawable : Java.Lang.Object
    {
        protected Drawable()
        {
        }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // The resource this drawable was read from, 0 if none.
        internal int ResourceId { get; set; }

        public Rect Bounds { get; private set; } = new Rect();
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public ColorFilter ColorFilter { get; private set; }
        public ColorStateList TintList { get; private set; }
        public int[] State { get; private set; } = Array.Empty<int>();
        public ICallback Callback { get; private set; }

        public void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);

        public void SetBounds(Rect bounds) => Bounds = bounds;

        public virtual void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => SetColorFilter(new PorterDuffColorFilter(color, mode));

        public void SetColorFilter(int color, PorterDuff.Mode mode) => SetColorFilter(new Color(color), mode);

        public virtual void SetTint(int tintColor) => TintList = ColorStateList.ValueOf(new Color(tintColor));

        public bool SetState(int[] stateSet)
        {
            State = stateSet ?? Array.Empty<int>();
            return true;
        }

        public void SetCallback(ICallback cb) => Callback = cb;

        public virtual Drawable Mutate() => this;

        public virtual void Draw(Canvas canvas)
        {
        }

        // A drawable for a resource id: a colour resource gives a ColorDrawable, a <shape> file a GradientDrawable,
        // a <ripple> file a RippleDrawable (as Android inflates them), a bitmap file a BitmapDrawable, others a
        // placeholder.
        internal static Drawable FromResource(Context context, int id)
        {
            if (id == 0)
                return null;
            var type = ResourceTable.Lookup(id).Type;
            if (type == "color" || type == "android:color")
                return new ColorDrawable(new Color(ResourceTable.GetColor(id))) { ResourceId = id };
            if (type == "drawable" && ResourceTable.FilePath(id) is string file && file.EndsWith(".xml")
                && ResourceTable.Document(id).Root?.Name.LocalName == "shape")
                return new GradientDrawable { ResourceId = id };
            if (type == "drawable" && ResourceTable.FilePath(id) is string ripple && ripple.EndsWith(".xml")
                && ResourceTable.Document(id).Root?.Name.LocalName == "ripple")
                return new RippleDrawable(null, null, null) { ResourceId = id };
            if (type == "drawable" && ResourceTable.FilePath(id) is string image && !image.EndsWith(".xml"))
                return new BitmapDrawable(BitmapFactory.DecodeFile(image)) { ResourceId = id };
            return new ResourceDrawable { ResourceId = id };
        }

        // A drawable for an XML attribute value ("#rrggbb" or a reference).
        internal static Drawable FromValue(Context context, string value)
        {
            if (string.IsNullOrEmpty(value) || value == "@null")
                return null;
            if (value.StartsWith("#"))
                return new ColorDrawable(new Color(ResourceTable.ParseColor(value)));
            return FromResource(context, ResourceTable.IdOfReference(value));
        }

        public override string ToString()
        {
            var name = ResourceId == 0 ? null : ResourceTable.NameOf(ResourceId);
            return name ?? GetType().Name;
        }

        sealed class ResourceDrawable : Drawable
        {
        }

        [Register("android/graphics/drawable/Drawable$Callback", "", "Android.Graphics.Drawables.Drawable/ICallbackInvoker")]
        public interface ICallback : IJavaObject
        {
            void InvalidateDrawable(Drawable who);

            void ScheduleDrawable(Drawable who, Java.Lang.IRunnable what, long when);

            void UnscheduleDrawable(Drawable who, Java.Lang.IRunnable what);
        }
    }
}
