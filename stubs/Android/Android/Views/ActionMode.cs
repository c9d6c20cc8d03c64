// Stand-in for android.view.ActionMode: a contextual action bar with its own menu. Starting one asks the
// callback to fill the menu; Finish ends it.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ActionMode", DoNotGenerateAcw = true)]
    public abstract class ActionMode : Java.Lang.Object
    {
        protected ActionMode()
        {
        }

        protected ActionMode(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract IMenu Menu { get; }
        public abstract MenuInflater MenuInflater { get; }
        public abstract string Title { get; set; }
        public abstract string Subtitle { get; set; }

        public abstract void Finish();

        public abstract void Invalidate();

        // The action mode a view starts (View.StartActionMode).
        internal static ActionMode Start(Context context, ICallback callback)
        {
            var mode = new Mode(context, callback);
            if (!callback.OnCreateActionMode(mode, mode.Menu))
                return null;
            callback.OnPrepareActionMode(mode, mode.Menu);
            return mode;
        }

        sealed class Mode : ActionMode
        {
            readonly Context context;
            readonly ICallback callback;
            bool finished;

            public Mode(Context context, ICallback callback)
            {
                this.context = context;
                this.callback = callback;
                Menu = new MenuBuilder(context);
            }

            public override IMenu Menu { get; }
            public override MenuInflater MenuInflater => new MenuInflater(context);
            public override string Title { get; set; }
            public override string Subtitle { get; set; }

            public override void Finish()
            {
                if (finished)
                    return;
                finished = true;
                callback.OnDestroyActionMode(this);
            }

            public override void Invalidate() => callback.OnPrepareActionMode(this, Menu);
        }

        [Register("android/view/ActionMode$Callback", "", "Android.Views.ActionMode/ICallbackInvoker")]
        public interface ICallback : IJavaObject
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);

            bool OnCreateActionMode(ActionMode mode, IMenu menu);

            void OnDestroyActionMode(ActionMode mode);

            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }
}
