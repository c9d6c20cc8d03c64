// Stand-in for android.content.res.Resources: the app's resources (see ResourceTable): strings, colours,
// dimensions and arrays from values/, drawables as placeholders, raw files as streams.
using System;
using System.IO;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        static Resources system;

        readonly DisplayMetrics metrics = new DisplayMetrics();

        internal Resources()
        {
        }

        protected Resources(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Resources System => system ??= new Resources();

        public virtual DisplayMetrics DisplayMetrics => metrics;

        public string GetString(int id) => ResourceTable.GetString(id);

        public string GetString(int id, params Java.Lang.Object[] formatArgs) => Java.Lang.String.Format(GetString(id), formatArgs);

        public string[] GetStringArray(int id) => ResourceTable.GetStringArray(id);

        public Android.Graphics.Color GetColor(int id) => new Android.Graphics.Color(ResourceTable.GetColor(id));

        public Android.Graphics.Color GetColor(int id, Theme theme) => GetColor(id);

        public ColorStateList GetColorStateList(int id) => ColorStateList.ValueOf(GetColor(id));

        public ColorStateList GetColorStateList(int id, Theme theme) => GetColorStateList(id);

        public float GetDimension(int id) => ResourceTable.GetDimension(id, DisplayMetrics);

        public int GetDimensionPixelSize(int id) => (int) Math.Round(GetDimension(id));

        public Drawable GetDrawable(int id) => Drawable.FromResource(null, id);

        public Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var slash = name.IndexOf('/');
            if (slash >= 0) {
                defType = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            var colon = defType?.IndexOf(':') ?? -1;
            if (colon >= 0)
                defType = defType.Substring(colon + 1);
            return ResourceTable.IdOf(defPackage == "android" ? "android:" + defType : defType, name);
        }

        public string GetResourceEntryName(int resid) => ResourceTable.NameOf(resid) ?? throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));

        public Stream OpenRawResource(int id)
        {
            var path = ResourceTable.FilePath(id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return File.OpenRead(path);
        }

        public Theme NewTheme() => new Theme(this);

        [Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
        public sealed class Theme : Java.Lang.Object
        {
            readonly Resources resources;

            internal Theme(Resources resources)
            {
                this.resources = resources;
            }

            internal int StyleId { get; set; }

            public void ApplyStyle(int resId, bool force) => StyleId = resId;

            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(resources, attrs, null);

            public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray(resources, attrs, null);

            public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
            {
                return new TypedArray(resources, attrs, set as XmlAttributeSet);
            }
        }

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException()
            {
            }

            public NotFoundException(string name)
                : base(name)
            {
            }
        }
    }
}
