// Stand-in for android.widget.ProgressBar: a progress value (Max, Progress) or an indeterminate spinner.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : Android.Views.View
    {
        public ProgressBar(Context context)
            : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            if (!(attrs is XmlAttributeSet a))
                return;
            Max = a.GetInt("max", 100);
            Progress = a.GetInt("progress", 0);
            Indeterminate = a.GetBoolean("indeterminate", !a.Has("max") && !a.Has("progress"));
        }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        int progress;

        public bool Indeterminate { get; set; } = true;

        public int Max { get; set; } = 100;

        public int Min { get; set; }

        public virtual int Progress {
            get => progress;
            set => progress = Math.Max(Min, Math.Min(Max, value));
        }

        public Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; }

        public Android.Graphics.Drawables.Drawable IndeterminateDrawable { get; set; } = new Android.Graphics.Drawables.ColorDrawable();

        public Android.Content.Res.ColorStateList ProgressTintList { get; set; }
    }
}
