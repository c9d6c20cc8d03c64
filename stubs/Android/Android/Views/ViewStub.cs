// Stand-in for android.view.ViewStub: a placeholder replaced by its layout when inflated.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewStub", DoNotGenerateAcw = true)]
    public sealed class ViewStub : View
    {
        public ViewStub(Context context)
            : base(context)
        {
            Visibility = ViewStates.Gone;
        }

        public ViewStub(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            var a = attrs as XmlAttributeSet;
            LayoutResource = a?.GetResourceId("layout", 0) ?? 0;
            InflatedId = a?.GetResourceId("inflatedId", NoId) ?? NoId;
            Visibility = ViewStates.Gone;
        }

        public int LayoutResource { get; set; }

        public int InflatedId { get; set; } = NoId;

        public LayoutInflater LayoutInflater { get; set; }

        // Puts the layout in this stub's place in its parent and returns it.
        public View Inflate()
        {
            if (!(Parent is ViewGroup parent))
                throw new Java.Lang.IllegalStateException("ViewStub must have a non-null ViewGroup viewParent");
            if (LayoutResource == 0)
                throw new Java.Lang.IllegalArgumentException("ViewStub must have a valid layoutResource");
            var view = (LayoutInflater ?? LayoutInflater.From(Context)).Inflate(LayoutResource, parent, false);
            if (InflatedId != NoId)
                view.Id = InflatedId;
            int index = parent.IndexOfChild(this);
            parent.RemoveView(this);
            parent.AddView(view, index, LayoutParameters ?? view.LayoutParameters);
            return view;
        }
    }
}
