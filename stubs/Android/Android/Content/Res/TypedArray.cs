// Stand-in for android.content.res.TypedArray: the values of a styleable's attributes on one layout element
// (read by attribute name from the element; an attribute the element lacks has no value).
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
    public class TypedArray : Java.Lang.Object
    {
        readonly Resources resources;
        readonly int[] attrs;
        readonly XmlAttributeSet set;

        internal TypedArray(Resources resources, int[] attrs, XmlAttributeSet set)
        {
            this.resources = resources;
            this.attrs = attrs ?? Array.Empty<int>();
            this.set = set;
        }

        protected TypedArray(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        string Raw(int index)
        {
            if (set == null || index < 0 || index >= attrs.Length)
                return null;
            var name = ResourceTable.NameOf(attrs[index]);
            if (name == null)
                return null;
            if (ResourceTable.Lookup(attrs[index]).Type == "android:attr")
                name = char.ToLowerInvariant(name[0]) + name.Substring(1);
            var raw = set.GetRaw(name);
            return raw == "@null" ? null : raw;
        }

        public bool HasValue(int index) => Raw(index) != null;

        public string GetString(int index) => ResourceTable.ResolveString(Raw(index));

        public int GetResourceId(int index, int defValue)
        {
            var id = ResourceTable.IdOfReference(Raw(index));
            return id == 0 ? defValue : id;
        }

        public Android.Graphics.Color GetColor(int index, int defValue) => new Android.Graphics.Color(ResourceTable.ResolveColor(Raw(index)) ?? defValue);

        public Drawable GetDrawable(int index)
        {
            var raw = Raw(index);
            return raw == null ? null : Drawable.FromValue(null, raw);
        }

        public void Recycle()
        {
        }
    }
}
