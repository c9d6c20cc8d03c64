// Stand-in for the user at the device: does the actions of a script, one a line, as a finger and the
// keyboard do them.
//   type ID TEXT         taps the field ID, clears it and types TEXT key by key; on a date picker YYYY-MM-DD,
//                        on a time picker HH:MM sets it
//   click ID|TEXT        presses the view ID, else the visible view that shows TEXT (a dialog's button, a link
//                        of a text, too), else the options menu item of that id or title
//   pick ID N            picks row N (from 0) of the list or spinner ID, or turns the pager ID to page N
//   back | up            the back key (it closes an outside app in front) | the toolbar's up arrow
//   answer ok|cancel [FILE]  the outside app in front answers: for a camera FILE is what it took (written
//                        where the app asked), for a gallery or file pick FILE is the one picked; the store's ok
//                        installs the app shown; the account picker's ok takes an account name (answer ok NAME)
//   open URI             opens a link as another app would (the app's intent filters take it)
//   push KEY=VALUE ...   delivers a push message with these data to the app's Firebase messaging service
//   tap [N]              taps notification N (the one shown when N is not given)
//   broadcast ACTION     the system sends the broadcast ACTION (android.intent.action.BOOT_COMPLETED...)
//   drive start|resume|end METRES|accident  the device moves: the Zendrive SDK senses a drive start, resume, end
//                        after METRES or an accident (nothing before the app has set it up)
//   wait [SECONDS|TEXT]  lets the app work SECONDS (5 when not given), or until TEXT is on the screen (30 s at most)
//   quit
// An empty line only shows the screen again. While a dialog is shown, only it takes touches.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Support.V4.View;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Firebase.Messaging;

namespace AndroidHost
{
    public sealed class User
    {
        const int WaitForTextSeconds = 30;

        // Does one action; false when the user quits.
        public bool Act(string line)
        {
            var (verb, rest) = Split(line);
            switch (verb) {
            case "":
                break;
            case "type": {
                    var (id, text) = Split(rest);
                    Type(id, text);
                    break;
                }
            case "click":
                Click(rest);
                break;
            case "pick": {
                    var (id, n) = Split(rest);
                    if (!int.TryParse(n, out var position))
                        throw new UserError("pick " + id + " needs a row number");
                    Pick(id, position);
                    break;
                }
            case "back":
                AppHost.Back();
                break;
            case "up":
                AppHost.Up();
                break;
            case "answer": {
                    var (answer, file) = Split(rest);
                    if (answer != "ok" && answer != "cancel")
                        throw new UserError("answer ok or answer cancel");
                    Answer(answer == "ok", file == "" ? null : file);
                    break;
                }
            case "open":
                AppHost.OpenUri(rest);
                break;
            case "push":
                Push(rest);
                break;
            case "tap": {
                    var shown = AppHost.Notifications.Keys.ToList();
                    if (rest == "" && shown.Count == 1)
                        rest = shown[0].ToString();
                    if (!int.TryParse(rest, out var notification) || !AppHost.TapNotification(notification))
                        throw new UserError("no notification " + rest + " to tap (shown: " + string.Join(", ", shown) + ")");
                    break;
                }
            case "broadcast":
                Broadcast(rest);
                break;
            case "drive": {
                    var (what, metres) = Split(rest);
                    Drive(what, metres);
                    break;
                }
            case "wait":
                Wait(rest);
                break;
            case "quit":
                return false;
            default:
                throw new UserError("unknown action " + verb);
            }
            return true;
        }

        static (string, string) Split(string text)
        {
            text = text.Trim();
            var space = text.IndexOf(' ');
            return space < 0 ? (text, "") : (text.Substring(0, space), text.Substring(space + 1).Trim());
        }

        static View Find(string id) => AppHost.FindView(id) ?? throw new UserError("no view " + id + " on the screen");

        // A user can touch only what is shown, enabled and not under a dialog, while the app is in front.
        static T Usable<T>(T view) where T : View
        {
            AppInFront();
            for (View v = view; v != null; v = v.Parent as View)
                if (v.Visibility != ViewStates.Visible)
                    throw new UserError(Name(view) + " is not shown");
            if (!view.Enabled)
                throw new UserError(Name(view) + " is disabled");
            if (!AppHost.Reachable.Contains(view.RootView))
                throw new UserError(Name(view) + " is under a dialog");
            return view;
        }

        static void AppInFront()
        {
            if (AppHost.OutsideApp != null)
                throw new UserError("an outside app is in front (answer it, or back)");
        }

        static string Name(View view) => AppHost.Describe(view);

        // Types into a field as the keyboard does, or sets a date or time picker.
        public static void Type(string id, string text)
        {
            var view = Usable(Find(id));
            switch (view) {
            case DatePicker date:
                if (!DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
                    throw new UserError(id + " takes a date as YYYY-MM-DD");
                date.UpdateDate(day.Year, day.Month - 1, day.Day);
                break;
            case TimePicker time:
                if (!TimeSpan.TryParseExact(text, "h\\:mm", CultureInfo.InvariantCulture, out var hour))
                    throw new UserError(id + " takes a time as HH:MM");
                time.Hour = hour.Hours;
                time.Minute = hour.Minutes;
                break;
            case EditText field:
                // The tap that brings up the keyboard gives the field the focus.
                field.RequestFocus();
                AppHost.TypeInto(field, text);
                break;
            default:
                throw new UserError(id + " is no text field");
            }
        }

        // Clicks the view with this id, else the visible view that shows this text, else the options menu item.
        public static void Click(string idOrText)
        {
            AppInFront();
            var view = AppHost.FindView(idOrText) ?? Showing(idOrText);
            if (view != null) {
                Click(view, idOrText);
                return;
            }
            var activity = AppHost.CurrentActivity?.Window.DecorView;
            if (activity == null || !AppHost.Reachable.Contains(activity) || !AppHost.SelectMenuItem(idOrText))
                throw new UserError("no view " + idOrText + " on the screen");
        }

        // The touch goes to the link of a text that shows links (the one showing text, else its first), else to
        // the view or the nearest one around it that takes clicks, which is pressed while its click runs.
        public static void Click(View view, string text = null)
        {
            Usable(view);
            var links = Links(view).ToList();
            if (links.Count > 0) {
                (links.FirstOrDefault(l => Same(l.Text, text)).Link ?? links[0].Link).OnClick(view);
                return;
            }
            var target = view;
            while (target != null && !Clickable(target))
                target = target.Parent as View;
            target ??= view;
            target.Pressed = true;
            target.PerformClick();
            target.Pressed = false;
        }

        static bool Clickable(View view) => view.HasOnClickListeners || view is ICheckable;

        // The links of a text that takes clicks on them (LinkMovementMethod), with the text each covers.
        static IEnumerable<(ClickableSpan Link, string Text)> Links(View view)
        {
            if (!(view is TextView text) || !(text.MovementMethod is LinkMovementMethod) || !(text.TextFormatted is ISpanned spanned))
                yield break;
            var shown = spanned.ToString();
            foreach (var link in spanned.GetSpans(0, shown.Length, Java.Lang.Class.FromType(typeof(ClickableSpan))).Cast<ClickableSpan>())
                yield return (link, shown.Substring(spanned.GetSpanStart(link), spanned.GetSpanEnd(link) - spanned.GetSpanStart(link)));
        }

        static bool Same(string shown, string text) => text != null && string.Equals(shown?.Trim(), text, StringComparison.OrdinalIgnoreCase);

        // The visible view showing text (or a link with that text), in the top window first.
        static View Showing(string text)
        {
            var roots = AppHost.Windows.Reverse().ToList();
            if (AppHost.CurrentActivity != null)
                roots.Add(AppHost.CurrentActivity.Window.DecorView);
            return roots.Select(r => AppHost.FindShown(r, v => v is TextView t && (Same(t.Text, text) || Links(t).Any(l => Same(l.Text, text)))))
                .FirstOrDefault(v => v != null);
        }

        // Picks a row of a list or spinner, or turns a pager to a page, as a swipe does.
        public static void Pick(string id, int position)
        {
            var list = Usable(Find(id));
            if (list is Spinner spinner) {
                if (position < 0 || position >= spinner.Count)
                    throw new UserError("no row " + position + " in " + Name(list));
                spinner.SetSelection(position);
                return;
            }
            if (list is ViewPager pager) {
                if (position < 0 || position >= (pager.Adapter?.Count ?? 0))
                    throw new UserError("no page " + position + " in " + Name(list));
                pager.SetCurrentItem(position, true);
                return;
            }
            if (!(list is ViewGroup rows) || position < 0 || position >= rows.ChildCount)
                throw new UserError("no row " + position + " in " + Name(list));
            var row = rows.GetChildAt(position);
            var target = Clickable(row) ? row : AppHost.FindShown(row, Clickable) ?? throw new UserError("row " + position + " of " + Name(list) + " takes no click");
            Click(target);
        }


        // The outside app in front answers: a camera writes what it took (file) where the app asked for it, a
        // gallery gives back the file picked, a document picker the file put on the device's external storage, the
        // Google account picker the account named (file is the name).
        public static void Answer(bool ok, string file = null)
        {
            var outside = AppHost.OutsideApp ?? throw new UserError("no outside app is in front");
            Intent data = null;
            if (outside.Action == "com.google.android.gms.common.account.CHOOSE_ACCOUNT") {
                if (ok && file == null)
                    throw new UserError("the account picker answers ok with an account name");
                if (ok)
                    data = new Intent().PutExtra("authAccount", file).PutExtra("accountType", "com.google");
            } else if (ok && file != null) {
                if (!File.Exists(file))
                    throw new UserError("no file " + file);
                if (outside.GetParcelableExtra(MediaStore.ExtraOutput) is Android.Net.Uri output) {
                    using (var stream = AppHost.Application.ContentResolver.OpenOutputStream(output))
                        stream.Write(File.ReadAllBytes(file));
                } else if (outside.Action == Intent.ActionOpenDocument) {
                    // The document picker hands back the file as a document of the device's external storage.
                    var document = Android.Net.Uri.Parse("content://com.android.externalstorage.documents/document/primary%3A" + Path.GetFileName(file));
                    using (var stream = AppHost.Application.ContentResolver.OpenOutputStream(document))
                        stream.Write(File.ReadAllBytes(file));
                    data = new Intent().SetData(document);
                } else {
                    data = new Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(Path.GetFullPath(file))));
                }
            }
            AppHost.AnswerExternal(ok ? Result.Ok : Result.Canceled, data);
        }

        // The system sends a broadcast to the receivers the app declares or registers.
        public static void Broadcast(string action) => AppHost.Broadcast(new Intent(action));

        // The device moves, and the Zendrive SDK reports what it senses to the app's receiver once the app set it up.
        public static void Drive(string what, string metres = "")
        {
            double distance = 0;
            if (!new[] { "start", "resume", "end", "accident" }.Contains(what)
                || what == "end" && !double.TryParse(metres, NumberStyles.Float, CultureInfo.InvariantCulture, out distance))
                throw new UserError("drive start, drive resume, drive end METRES or drive accident");
            if (!Com.Zendrive.Sdk.Zendrive.Sense(AppHost.Application, what == "accident" ? what : "drive_" + what, distance))
                AppHost.Output.WriteLine("[zendrive] not set up: the drive is not reported");
        }

        // key=value pairs; a value with spaces goes in double quotes.
        static void Push(string pairs)
        {
            var builder = new RemoteMessage.Builder(AppHost.PackageName);
            foreach (Match m in Regex.Matches(pairs, "([^\\s=]+)=(\"[^\"]*\"|\\S*)"))
                builder.AddData(m.Groups[1].Value, m.Groups[2].Value.Trim('"'));
            if (!FirebaseMessagingService.Deliver(builder.Build()))
                throw new UserError("the app has no Firebase messaging service");
        }

        static void Wait(string what)
        {
            var queue = Looper.MainLooper.Queue;
            var clock = Stopwatch.StartNew();
            if (what == "" || int.TryParse(what, out _)) {
                var millis = (what == "" ? 5 : int.Parse(what)) * 1000;
                while (clock.ElapsedMilliseconds < millis) {
                    queue.WaitForWork((int) Math.Max(1, millis - clock.ElapsedMilliseconds));
                    queue.RunPending();
                }
                return;
            }
            while (!AppHost.Dump().Contains(what)) {
                if (clock.Elapsed.TotalSeconds > WaitForTextSeconds)
                    throw new UserError("\"" + what + "\" not on the screen after " + WaitForTextSeconds + " s");
                Program.Settle(200);
            }
        }
    }

    // An action the screen doesn't allow (no such view, a disabled one...).
    public sealed class UserError : Exception
    {
        public UserError(string message)
            : base(message)
        {
        }
    }
}
