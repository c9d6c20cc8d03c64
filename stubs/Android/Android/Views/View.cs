// Stand-in for android.view.View: holds the state the app sets and reads (id, tag, visibility, enabled,
// clickable, position, padding, background, layout params, listeners) and raises Click and FocusChange
// when the host acts on it (no host long-clicks). It draws nothing; sizes stay 0 unless the app sets them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Lang;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object, Drawable.ICallback
    {
        public const int NoId = -1;

        Context context;
        IOnClickListener onClickListener;
        IOnLongClickListener onLongClickListener;
        IOnFocusChangeListener onFocusChangeListener;
        ViewStates visibility;
        bool enabled = true;
        bool focused;
        ViewTreeObserver viewTreeObserver;
        Dictionary<int, Java.Lang.Object> keyedTags;

        public View(Context context)
        {
            this.context = context;
            Id = NoId;
        }

        public View(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr)
            : this(context, attrs, defStyleAttr, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : this(context)
        {
            var a = attrs as XmlAttributeSet;
            if (a == null)
                return;
            Id = a.GetResourceId("id", NoId);
            if (a.Has("tag"))
                Tag = a.GetString("tag");
            if (a.Has("visibility"))
                visibility = a.GetString("visibility") == "gone" ? ViewStates.Gone
                    : a.GetString("visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            enabled = a.GetBoolean("enabled", true);
            Clickable = a.GetBoolean("clickable", Clickable);
            Focusable = a.GetBoolean("focusable", Focusable);
            ContentDescription = a.GetString("contentDescription");
            var background = a.GetString("background");
            if (background != null)
                Background = Drawable.FromValue(context, a.GetRaw("background"));
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Id = NoId;
        }

        public virtual Context Context => context;

        public Resources Resources => (context ?? Android.App.Application.Context)?.Resources ?? Resources.System;

        public virtual int Id { get; set; }

        public virtual Java.Lang.Object Tag { get; set; }

        public virtual ViewStates Visibility {
            get => visibility;
            set {
                visibility = value;
                if (value == ViewStates.Visible)
                    LayOutLists();
            }
        }

        public bool IsShown => visibility == ViewStates.Visible && (Parent is View parent ? parent.IsShown : this is ViewGroup root && root.IsWindowRoot);

        // Lays out the lists below a view that has just come into sight, as Android's next layout pass would.
        internal void LayOutLists()
        {
            if (this is Android.Support.V7.Widget.RecyclerView list)
                list.LayOutIfPending();
            if (this is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    group.GetChildAt(i).LayOutLists();
        }

        public virtual bool Enabled {
            get => enabled;
            set {
                enabled = value;
                RefreshDrawableState();
            }
        }

        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool Focusable { get; set; }
        public virtual bool FocusableInTouchMode { get; set; }
        public virtual bool Selected { get; set; }
        public virtual bool Pressed { get; set; }
        public virtual bool NestedScrollingEnabled { get; set; } = true;
        public virtual string ContentDescription { get; set; }
        public virtual float TranslationX { get; set; }
        public virtual float TranslationY { get; set; }
        public virtual float TranslationZ { get; set; }
        public virtual float Elevation { get; set; }
        public virtual float X { get => Left + TranslationX; set => TranslationX = value - Left; }
        public virtual float Y { get => Top + TranslationY; set => TranslationY = value - Top; }
        public virtual int MinimumHeight { get; set; }
        public virtual int Left { get; set; }
        public virtual int Top { get; set; }
        public virtual int Right { get; set; }
        public virtual int Bottom { get; set; }
        public int Width => Right - Left;
        public int Height => Bottom - Top;
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public View RootView {
            get {
                View view = this;
                while (view.Parent is View parent)
                    view = parent;
                return view;
            }
        }

        public bool IsAttachedToWindow => RootView is ViewGroup root && root.IsWindowRoot;

        public IBinder WindowToken => IsAttachedToWindow ? Android.App.AppHost.WindowToken : null;

        public ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver();

        public virtual Drawable Background { get; set; }

        public virtual ColorStateList BackgroundTintList { get; set; }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetBackgroundColor(int color) => SetBackgroundColor(new Color(color));

        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Drawable.FromResource(Context, resid);

        public void SetBackgroundDrawable(Drawable background) => Background = background;

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        // Lookup by id: this view, then (in a ViewGroup) its descendants, depth first.
        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T) FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public View FindViewWithTag(Java.Lang.Object tag) => tag == null ? null : FindViewWithTagTraversal(tag);

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag) => tag.Equals(Tag) ? this : null;

        // Click and long click: one listener each; the C# events add to a listener that runs every handler.

        public void SetOnClickListener(IOnClickListener l)
        {
            if (l != null && !Clickable)
                Clickable = true;
            onClickListener = l;
        }

        public bool HasOnClickListeners => onClickListener != null;

        public event EventHandler Click {
            add {
                if (!(onClickListener is Handlers handlers))
                    SetOnClickListener(handlers = new Handlers());
                handlers.Click += value;
            }
            remove {
                if (onClickListener is Handlers handlers)
                    handlers.Click -= value;
            }
        }

        // Runs the click listener, as a tap does; false when there is none.
        public virtual bool PerformClick()
        {
            var l = onClickListener;
            if (l == null)
                return false;
            l.OnClick(this);
            return true;
        }

        public void SetOnLongClickListener(IOnLongClickListener l)
        {
            if (l != null && !LongClickable)
                LongClickable = true;
            onLongClickListener = l;
        }

        public event EventHandler<LongClickEventArgs> LongClick {
            add {
                if (!(onLongClickListener is Handlers handlers))
                    SetOnLongClickListener(handlers = new Handlers());
                handlers.LongClick += value;
            }
            remove {
                if (onLongClickListener is Handlers handlers)
                    handlers.LongClick -= value;
            }
        }

        public event EventHandler<FocusChangeEventArgs> FocusChange {
            add {
                if (!(onFocusChangeListener is Handlers handlers))
                    onFocusChangeListener = handlers = new Handlers();
                handlers.FocusChange += value;
            }
            remove {
                if (onFocusChangeListener is Handlers handlers)
                    handlers.FocusChange -= value;
            }
        }

        public virtual bool HasFocus => focused;

        public View FindFocus() => focused ? this : (this as ViewGroup)?.FindFocusedChild();

        // Focus moves here from whichever view of the same tree held it; both focus listeners are told.
        public bool RequestFocus()
        {
            if (focused)
                return true;
            var previous = RootView.FindFocus();
            previous?.SetFocused(false);
            SetFocused(true);
            return true;
        }

        void SetFocused(bool value)
        {
            if (focused == value)
                return;
            focused = value;
            onFocusChangeListener?.OnFocusChange(this, value);
        }

        // Posts run on the host's main loop.

        public bool Post(Action action) => new Handler(Looper.MainLooper).Post(action);

        public bool Post(IRunnable action) => new Handler(Looper.MainLooper).Post(action);

        public bool PostDelayed(Action action, long delayMillis) => new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);

        public bool PostDelayed(IRunnable action, long delayMillis) => new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);

        // Drawing and layout: the stand-in keeps what is set and draws nothing.

        public virtual void Invalidate()
        {
        }

        public virtual void RequestLayout()
        {
        }

        public virtual void ForceLayout()
        {
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(widthMeasureSpec & 0x3fffffff, heightMeasureSpec & 0x3fffffff);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Layout(int l, int t, int r, int b)
        {
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            OnLayout(true, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        public virtual void Draw(Canvas canvas) => OnDraw(canvas);

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        protected virtual void OnFinishInflate()
        {
        }

        internal void FinishInflate() => OnFinishInflate();

        protected virtual void OnAttachedToWindow()
        {
        }

        public virtual void InvalidateDrawable(Drawable drawable) => Invalidate();

        public virtual void ScheduleDrawable(Drawable who, IRunnable what, long when) => PostDelayed(what, when - SystemClock.UptimeMillis());

        public virtual void UnscheduleDrawable(Drawable who, IRunnable what)
        {
        }

        protected virtual void DrawableStateChanged()
        {
        }

        public void RefreshDrawableState() => DrawableStateChanged();

        public int[] GetDrawableState()
        {
            var state = new List<int>();
            if (Enabled)
                state.Add(Android.Resource.Attribute.StateEnabled);
            if (Pressed)
                state.Add(Android.Resource.Attribute.StatePressed);
            if (Selected)
                state.Add(Android.Resource.Attribute.StateSelected);
            return state.ToArray();
        }

        protected virtual IParcelable OnSaveInstanceState() => BaseSavedState.EmptyState;

        protected virtual void OnRestoreInstanceState(IParcelable state)
        {
        }

        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
        }

        public ActionMode StartActionMode(ActionMode.ICallback callback) => ActionMode.Start(Context, callback);

        public override string ToString()
        {
            var name = Id == NoId ? null : Android.Content.Res.ResourceTable.NameOf(Id);
            return GetType().Name + (name == null ? "" : "#" + name);
        }

        [Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        [Register("android/view/View$OnLongClickListener", "", "Android.Views.View/IOnLongClickListenerInvoker")]
        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        [Register("android/view/View$OnFocusChangeListener", "", "Android.Views.View/IOnFocusChangeListenerInvoker")]
        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        // The listener behind the Click, LongClick and FocusChange events.
        sealed class Handlers : Java.Lang.Object, IOnClickListener, IOnLongClickListener, IOnFocusChangeListener
        {
            public event EventHandler Click;
            public event EventHandler<LongClickEventArgs> LongClick;
            public event EventHandler<FocusChangeEventArgs> FocusChange;

            public void OnClick(View v) => Click?.Invoke(v, EventArgs.Empty);

            public bool OnLongClick(View v)
            {
                var args = new LongClickEventArgs(true);
                LongClick?.Invoke(v, args);
                return args.Handled;
            }

            public void OnFocusChange(View v, bool hasFocus) => FocusChange?.Invoke(v, new FocusChangeEventArgs(hasFocus));
        }

        [Register("android/view/View$BaseSavedState", DoNotGenerateAcw = true)]
        public class BaseSavedState : AbsSavedState
        {
            public BaseSavedState(IParcelable superState)
                : base(superState)
            {
            }

            public BaseSavedState(Parcel source)
                : base(source)
            {
            }

            protected BaseSavedState(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
