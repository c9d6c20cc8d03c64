// Stand-in for android.widget.TextView: holds its text (plain or with spans), hint, colour, size, filters
// and listeners. Setting the text, or a key typed at the cursor, runs the input filters and tells the text
// watchers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        ICharSequence text = new Java.Lang.String("");
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        Watcher events;
        IInputFilter[] filters = new IInputFilter[0];
        ColorStateList textColors = ColorStateList.ValueOf(Color.Black);

        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : this(context, attrs, defStyleAttr, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            if (!(attrs is XmlAttributeSet a))
                return;
            if (a.Has("maxLength"))
                filters = new IInputFilter[] { new InputFilterLengthFilter(a.GetInt("maxLength", int.MaxValue)) };
            if (a.Has("text"))
                text = new Java.Lang.String(a.GetString("text") ?? "");
            Hint = a.GetString("hint");
            var color = a.GetColor("textColor");
            if (color.HasValue)
                textColors = ColorStateList.ValueOf(new Color(color.Value));
            var size = a.GetDimensionSize("textSize", 0);
            if (size > 0)
                TextSize = size;
            InputType = (InputTypes) a.GetInt("inputType", 0);
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual string Text {
            get => text.ToString();
            set => SetText(new Java.Lang.String(value ?? ""));
        }

        public ICharSequence TextFormatted {
            get => text;
            set => SetText(value ?? new Java.Lang.String(""));
        }

        public void SetText(string value) => Text = value;

        public void SetText(int resid) => Text = Context.GetString(resid);

        public void SetText(char[] value, int start, int len) => Text = new string(value, start, len);

        public void SetText(ICharSequence value)
        {
            value = Filter(value ?? new Java.Lang.String(""), new SpannableString(""), 0, 0);
            Change(0, text.Length(), value, value);
        }

        // A key typed: it takes the place of the selection (the cursor), through the input filters, and the
        // text watchers see that one change (none when the filters refuse it).
        internal void Enter(string key)
        {
            int start = Math.Min(SelectionStart, SelectionEnd), end = Math.Max(SelectionStart, SelectionEnd);
            var typed = Filter(new Java.Lang.String(key), new SpannableString(text), start, end);
            if (typed.Length() == 0 && start == end)
                return;
            Change(start, end - start, typed, new SpannableStringBuilder(text).Replace(start, end, typed));
        }

        ICharSequence Filter(ICharSequence value, ISpanned dest, int start, int end)
        {
            foreach (var f in filters) {
                var filtered = f.FilterFormatted(value, 0, value.Length(), dest, start, end);
                if (filtered != null)
                    value = filtered;
            }
            return value;
        }

        // The text becomes value, where count characters from start gave way to inserted.
        void Change(int start, int count, ICharSequence inserted, ICharSequence value)
        {
            var old = text;
            foreach (var w in watchers.ToArray())
                w.BeforeTextChanged(old, start, count, inserted.Length());
            text = value;
            SelectionStart = SelectionEnd = start + inserted.Length();
            foreach (var w in watchers.ToArray())
                w.OnTextChanged(value, start, count, inserted.Length());
            if (watchers.Count > 0) {
                var editable = new SpannableStringBuilder(value);
                foreach (var w in watchers.ToArray())
                    w.AfterTextChanged(editable);
            }
        }

        public int SelectionStart { get; private set; }

        public int SelectionEnd { get; private set; }

        internal void Select(int start, int stop)
        {
            if (start < 0 || start > text.Length() || stop < 0 || stop > text.Length())
                throw new IndexOutOfRangeException("setSpan (" + start + " ... " + stop + ") ends beyond length " + text.Length());
            SelectionStart = start;
            SelectionEnd = stop;
        }

        public string Hint { get; set; }

        // Text watchers and the events over them.

        public void AddTextChangedListener(ITextWatcher watcher) => watchers.Add(watcher);

        public void RemoveTextChangedListener(ITextWatcher watcher) => watchers.Remove(watcher);

        Watcher Events {
            get {
                if (events == null) {
                    events = new Watcher(this);
                    watchers.Add(events);
                }
                return events;
            }
        }

        public event EventHandler<TextChangedEventArgs> TextChanged {
            add => Events.Changed += value;
            remove => Events.Changed -= value;
        }

        sealed class Watcher : Java.Lang.Object, ITextWatcher
        {
            readonly TextView view;

            public Watcher(TextView view)
            {
                this.view = view;
            }

            public event EventHandler<TextChangedEventArgs> Changed;

            public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
            {
            }

            public void OnTextChanged(ICharSequence s, int start, int before, int count) => Changed?.Invoke(view, new TextChangedEventArgs(s, start, before, count));

            public void AfterTextChanged(IEditable s)
            {
            }
        }

        public void SetFilters(IInputFilter[] filters) => this.filters = filters ?? new IInputFilter[0];

        // Editor actions (the keyboard's action key).

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
            }

            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
        }

        // Looks.

        public void SetTextColor(Color color) => textColors = ColorStateList.ValueOf(color);

        public void SetTextColor(ColorStateList colors) => textColors = colors;

        public void SetLinkTextColor(Color color) => LinkTextColor = color;

        public Color LinkTextColor { get; private set; }

        public float TextSize { get; set; } = 28f;

        public void SetTextSize([GeneratedEnum] ComplexUnitType unit, float size) => TextSize = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics);

        public Typeface Typeface { get; set; } = Typeface.Default;

        public void SetTypeface(Typeface tf, [GeneratedEnum] TypefaceStyle style) => Typeface = Typeface.Create(tf, style);

        public void SetTypeface(Typeface tf) => Typeface = tf;

        public GravityFlags Gravity { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public PaintFlags PaintFlags { get; set; }

        public TextPaint Paint { get; } = new TextPaint();

        public InputTypes InputType { get; set; }

        public int TextAppearance { get; private set; }

        public void SetTextAppearance(int resId) => TextAppearance = resId;

        public void SetTextAppearance(Context context, int resId) => TextAppearance = resId;

        Drawable[] compound = new Drawable[4];

        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) => compound = new[] { left, top, right, bottom };

        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) => SetCompoundDrawables(left, top, right, bottom);

        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
            SetCompoundDrawables(Drawable.FromResource(Context, left), Drawable.FromResource(Context, top), Drawable.FromResource(Context, right), Drawable.FromResource(Context, bottom));
        }
    }
}
