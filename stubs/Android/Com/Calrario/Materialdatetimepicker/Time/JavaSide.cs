// Stand-in for the Java side of the time picker dialog that part 002 binds
// (com.calrario.materialdatetimepicker.time.TimePickerDialog), as far as the app drives it: newInstance keeps
// the listener and the time to start from; setTimeInterval keeps the hour, minute and second steps of the times
// allowed; the dialog's view holds a time picker (id timePicker) that shows the allowed time nearest to the one it
// was given or typed (ties to the later, within the day; it shows no seconds, so its times are whole minutes), OK,
// which tells the listener that time (onTimeSet), and dismisses the dialog, and Cancel.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Com.Calrario.Materialdatetimepicker.Time
{
    internal static class JavaSide
    {
        const string Dialog = "com/calrario/materialdatetimepicker/time/TimePickerDialog";
        const string Listener = "L" + Dialog + "$OnTimeSetListener;";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaCode.Implement(Dialog, "newInstance.(" + Listener + "IIZ)L" + Dialog + ";", (self, args) => {
                var dialog = JavaCode.New(Dialog);
                dialog.Fields["listener"] = JniHandles.Get(args[0]);
                dialog.Fields["hour"] = args[1].ToInt32();
                dialog.Fields["minute"] = args[2].ToInt32();
                return JavaCode.Ref(dialog);
            });
            JavaCode.Implement(Dialog, "setTimeInterval.(III)V", (self, args) => {
                self.Fields["interval"] = new[] { args[0].ToInt32(), args[1].ToInt32(), args[2].ToInt32() };
                return IntPtr.Zero;
            });
            JavaCode.Implement(Dialog, "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", (self, args) => {
                var fragment = (DialogFragment) self.GetPeer();
                var context = fragment.Activity;
                var picker = new TimePicker(context) { Id = ResourceTable.TimePickerId, Hour = (int) self.Fields["hour"], Minute = (int) self.Fields["minute"] };
                if (self.Fields.TryGetValue("interval", out var interval))
                    picker.Steps = (int[]) interval;
                var ok = new Button(context) { Id = Android.Resource.Id.Button1, Text = context.GetString(Android.Resource.String.Ok) };
                ok.Click += (sender, e) => {
                    JavaCode.CallBack(JavaCode.Ref((JavaInstance) self.Fields["listener"]), "onTimeSet", "(L" + Dialog + ";III)V", self, picker.Hour, picker.Minute, 0);
                    fragment.Dismiss();
                };
                var cancel = new Button(context) { Id = Android.Resource.Id.Button2, Text = context.GetString(Android.Resource.String.Cancel) };
                cancel.Click += (sender, e) => fragment.Dismiss();
                var root = new LinearLayout(context) { Orientation = Android.Widget.Orientation.Vertical };
                root.AddView(picker);
                root.AddView(ok);
                root.AddView(cancel);
                return JniHandles.NewRef(JniHandles.Get(root.Handle));
            });
        }

        // A time picker whose time is the allowed one (hour and minute multiples of their steps) nearest to the time set; it
        // has no seconds to pick, so each of its times is a whole minute (second 0, which any second step allows).
        sealed class TimePicker : Android.Widget.TimePicker
        {
            internal int[] Steps = { 1, 1, 1 };

            public TimePicker(Context context) : base(context) { }

            int Time => Enumerable.Range(0, 24 * 60).Where(t => t / 60 % Steps[0] == 0 && t % 60 % Steps[1] == 0)
                .MinBy(t => (Math.Abs(t - base.Hour * 60 - base.Minute), -t));
            public override int Hour => Time / 60;
            public override int Minute => Time % 60;
        }
    }
}
