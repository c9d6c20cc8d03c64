// Stand-in for the user at the device: does the actions of a script, one a line.
//   type ID TEXT         sets the text of the field ID
//   click ID|TEXT        clicks the view ID, else the visible view that shows TEXT (a dialog's button too)
//   pick ID N            picks row N (from 0) of the list or spinner ID
//   back | up            the back key | the toolbar's up arrow
//   open URI             opens a link as another app would (the app's intent filters take it)
//   push KEY=VALUE ...   delivers a push message with these data to the app's Firebase messaging service
//   tap [N]              taps notification N (the one shown when N is not given)
//   wait [SECONDS|TEXT]  lets the app work SECONDS (5 when not given), or until TEXT is on the screen (30 s at most)
//   quit
// An empty line only shows the screen again.
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.OS;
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
                    if (!(Find(id) is TextView field))
                        throw new UserError(id + " is no text field");
                    Usable(field).Text = text;
                    break;
                }
            case "click":
                Click(AppHost.FindView(rest) ?? Showing(rest) ?? throw new UserError("no view " + rest + " on the screen"));
                break;
            case "pick": {
                    var (id, n) = Split(rest);
                    if (!int.TryParse(n, out var position))
                        throw new UserError("pick " + id + " needs a row number");
                    Pick(Find(id), position);
                    break;
                }
            case "back":
                AppHost.Back();
                break;
            case "up":
                AppHost.Up();
                break;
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

        // A user can touch only what is shown and enabled.
        static T Usable<T>(T view) where T : View
        {
            for (View v = view; v != null; v = v.Parent as View)
                if (v.Visibility != ViewStates.Visible)
                    throw new UserError(Name(view) + " is not shown");
            if (!view.Enabled)
                throw new UserError(Name(view) + " is disabled");
            return view;
        }

        static string Name(View view) => AppHost.Describe(view);

        // The touch goes to the view, else to the nearest one around it that takes clicks.
        static void Click(View view)
        {
            Usable(view);
            var target = view;
            while (target != null && !Clickable(target))
                target = target.Parent as View;
            (target ?? view).PerformClick();
        }

        static bool Clickable(View view) => view.HasOnClickListeners || view is ICheckable;

        // The visible view showing text, in the top window first.
        static View Showing(string text)
        {
            var roots = AppHost.Windows.Reverse().ToList();
            if (AppHost.CurrentActivity != null)
                roots.Add(AppHost.CurrentActivity.Window.DecorView);
            return roots.Select(r => Showing(r, text)).FirstOrDefault(v => v != null);
        }

        static View Showing(View view, string text)
        {
            if (view.Visibility != ViewStates.Visible)
                return null;
            if (view is TextView t && string.Equals(t.Text?.Trim(), text, StringComparison.OrdinalIgnoreCase))
                return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (Showing(group.GetChildAt(i), text) is View found)
                        return found;
            return null;
        }

        static void Pick(View list, int position)
        {
            Usable(list);
            if (list is Spinner spinner) {
                if (position < 0 || position >= spinner.Count)
                    throw new UserError("no row " + position + " in " + Name(list));
                spinner.SetSelection(position);
                return;
            }
            if (!(list is ViewGroup rows) || position < 0 || position >= rows.ChildCount)
                throw new UserError("no row " + position + " in " + Name(list));
            var row = rows.GetChildAt(position);
            var target = Clickable(row) ? row : FirstClickable(row) ?? throw new UserError("row " + position + " of " + Name(list) + " takes no click");
            Click(target);
        }

        static View FirstClickable(View view)
        {
            if (view.Visibility != ViewStates.Visible)
                return null;
            if (Clickable(view))
                return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (FirstClickable(group.GetChildAt(i)) is View found)
                        return found;
            return null;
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
