// Stand-in for android.view.Window: an activity's or dialog's window. Its DecorView is the root of the
// view tree the host shows; the content view goes in its content frame (Android.Resource.Id.Content).
// Flags, colours and soft input mode are kept.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        readonly Context context;
        readonly ViewGroup decor;
        readonly FrameLayout content;

        internal Window(Context context, Android.App.Dialog dialog = null)
        {
            this.context = context;
            if (dialog != null) {
                decor = new Android.App.DialogWindow(context, dialog);
            } else {
                decor = new FrameLayout(context) { IsWindowRoot = true };
            }
            content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(content);
        }

        protected Window(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public View DecorView => decor;

        public View CurrentFocus => decor.FindFocus();

        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public Color StatusBarColor { get; set; }

        public Color NavigationBarColor { get; set; }

        public View FindViewById(int id) => decor.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T) FindViewById(id);

        public void SetContentView(int layoutResID)
        {
            content.RemoveAllViews();
            LayoutInflater.From(context).Inflate(layoutResID, content, true);
        }

        public void SetContentView(View view) => SetContentView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

        public void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            content.RemoveAllViews();
            content.AddView(view, @params);
        }

        public void AddFlags([GeneratedEnum] WindowManagerFlags flags) => Attributes.Flags |= flags;

        public void ClearFlags([GeneratedEnum] WindowManagerFlags flags) => Attributes.Flags &= ~flags;

        public void SetStatusBarColor(Color color) => StatusBarColor = color;

        public void SetNavigationBarColor(Color color) => NavigationBarColor = color;

        public bool RequestFeature([GeneratedEnum] WindowFeatures featureId) => true;
    }
}
