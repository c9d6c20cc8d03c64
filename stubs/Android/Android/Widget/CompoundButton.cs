// Stand-in for android.widget.CompoundButton: a two-state button (Checked, CheckedChange); a click toggles it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public class CompoundButton : Button, ICheckable
    {
        public CompoundButton(Context context)
            : base(context)
        {
        }

        public CompoundButton(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            isChecked = (attrs as XmlAttributeSet)?.GetBoolean("checked", false) ?? false;
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        bool isChecked;
        IOnCheckedChangeListener listener;

        public virtual bool Checked {
            get => isChecked;
            set {
                if (isChecked == value)
                    return;
                isChecked = value;
                listener?.OnCheckedChanged(this, value);
            }
        }

        public virtual void Toggle() => Checked = !Checked;

        // A tap toggles the button, then runs its click listener.
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public Android.Content.Res.ColorStateList ButtonTintList { get; set; }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange {
            add {
                if (!(listener is CheckedHandlers h))
                    listener = h = new CheckedHandlers();
                h.Changed += value;
            }
            remove {
                if (listener is CheckedHandlers h)
                    h.Changed -= value;
            }
        }

        sealed class CheckedHandlers : Java.Lang.Object, IOnCheckedChangeListener
        {
            public event EventHandler<CheckedChangeEventArgs> Changed;

            public void OnCheckedChanged(CompoundButton buttonView, bool isChecked) => Changed?.Invoke(buttonView, new CheckedChangeEventArgs(isChecked));
        }

        [Register("android/widget/CompoundButton$OnCheckedChangeListener", "", "Android.Widget.CompoundButton/IOnCheckedChangeListenerInvoker")]
        public interface IOnCheckedChangeListener : IJavaObject
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }
}
