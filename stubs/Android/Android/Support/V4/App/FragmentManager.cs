// Stand-in for android.support.v4.app.FragmentManager: the fragments of an activity (or of a parent
// fragment). Committed transactions run on the main loop (or at once through the Now commits and
// ExecutePendingTransactions), and each fragment is moved to the manager's state: attached, created, its
// view made and put in its container, started, resumed, and back down when removed. The back stack
// keeps transactions to undo with PopBackStack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    [Register("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, ActivityCreated = 2, Started = 3, Resumed = 4;

        public const int PopBackStackInclusive = 1;

        protected FragmentManager()
        {
        }

        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal FragmentManager(FragmentActivity host)
            : this()
        {
            Impl = new FragmentManagerImpl(this, host, null);
        }

        internal FragmentManager(Fragment parent)
            : this()
        {
            Impl = new FragmentManagerImpl(this, null, parent);
        }

        internal FragmentManagerImpl Impl { get; }

        internal FragmentActivity Host => Impl.Host;

        public int BackStackEntryCount => Impl.BackStack.Count;

        public virtual FragmentTransaction BeginTransaction() => new BackStackRecord(this);

        public Fragment FindFragmentById(int id) => Impl.Added.LastOrDefault(f => f.Id == id) ?? Impl.Active.LastOrDefault(f => f.Id == id);

        public Fragment FindFragmentByTag(string tag) => tag == null ? null : Impl.Added.LastOrDefault(f => f.Tag == tag) ?? Impl.Active.LastOrDefault(f => f.Tag == tag);

        public bool ExecutePendingTransactions() => Impl.ExecutePending();

        public void PopBackStack() => AppHost.Post(() => Impl.Pop(null, 0));

        public void PopBackStack(string name, int flags) => AppHost.Post(() => Impl.Pop(name, flags));

        public void PopBackStack(int id, int flags) => AppHost.Post(() => Impl.Pop(id, flags));

        public bool PopBackStackImmediate()
        {
            Impl.ExecutePending();
            return Impl.Pop(null, 0);
        }

        public bool PopBackStackImmediate(string name, int flags)
        {
            Impl.ExecutePending();
            return Impl.Pop(name, flags);
        }

        internal View AddFromLayout(Fragment fragment, int id, string tag, ViewGroup parent)
        {
            fragment.Id = id;
            fragment.Tag = tag;
            Impl.AddFragment(fragment, parent);
            return fragment.View;
        }

        [Register("android/support/v4/app/FragmentManager$BackStackEntry", "", "Android.Support.V4.App.FragmentManager/IBackStackEntryInvoker")]
        public interface IBackStackEntry : IJavaObject
        {
            int Id { get; }

            string Name { get; }
        }
    }

    // The working part of a FragmentManager.
    internal sealed class FragmentManagerImpl
    {
        readonly FragmentManager owner;
        readonly List<BackStackRecord> pending = new List<BackStackRecord>();
        bool executing;
        int nextIndex = 1;

        public FragmentManagerImpl(FragmentManager owner, FragmentActivity host, Fragment parent)
        {
            this.owner = owner;
            HostActivity = host;
            Parent = parent;
        }

        FragmentActivity HostActivity { get; }

        public FragmentActivity Host => HostActivity ?? Parent?.Activity;

        public Fragment Parent { get; }

        public int State { get; private set; }

        public bool Destroyed { get; private set; }

        public readonly List<Fragment> Added = new List<Fragment>();

        // Fragments that are not added but kept (removed or detached inside a back stack entry).
        public readonly List<Fragment> Active = new List<Fragment>();

        public readonly List<BackStackRecord> BackStack = new List<BackStackRecord>();

        public int Enqueue(BackStackRecord record)
        {
            pending.Add(record);
            AppHost.Post(() => ExecutePending());
            return record.InBackStack ? nextIndex++ : -1;
        }

        public bool ExecutePending()
        {
            if (executing)
                return false;
            bool ran = false;
            executing = true;
            try {
                while (pending.Count > 0) {
                    var record = pending[0];
                    pending.RemoveAt(0);
                    Run(record);
                    ran = true;
                }
            } finally {
                executing = false;
            }
            return ran;
        }

        public void RunNow(BackStackRecord record)
        {
            ExecutePending();
            Run(record);
        }

        void Run(BackStackRecord record)
        {
            record.Execute(this);
            if (record.InBackStack) {
                record.Index = nextIndex++;
                BackStack.Add(record);
            }
        }

        public bool Pop(string name, int flags)
        {
            int index = BackStack.Count - 1;
            if (name != null) {
                index = BackStack.FindLastIndex(r => r.Name == name);
                if (index < 0)
                    return false;
                if ((flags & FragmentManager.PopBackStackInclusive) == 0)
                    index++;
            }
            return PopTo(index);
        }

        public bool Pop(int id, int flags)
        {
            int index = BackStack.FindLastIndex(r => r.Index == id);
            if (index < 0)
                return false;
            return PopTo((flags & FragmentManager.PopBackStackInclusive) != 0 ? index : index + 1);
        }

        bool PopTo(int index)
        {
            if (index < 0 || index >= BackStack.Count)
                return false;
            while (BackStack.Count > index) {
                var record = BackStack[BackStack.Count - 1];
                BackStack.RemoveAt(BackStack.Count - 1);
                record.Undo(this);
            }
            return true;
        }

        // Operations of a transaction.

        public void AddFragment(Fragment f, ViewGroup layoutParent = null)
        {
            if (Added.Contains(f))
                throw new Java.Lang.IllegalStateException("Fragment already added: " + f);
            Active.Remove(f);
            f.Manager = owner;
            f.Removing = false;
            f.IsDetached = false;
            Added.Add(f);
            (Parent as Fragment)?.OnAttachFragment(f);
            if (Parent == null)
                Host?.AttachFragment(f);
            Move(f, State, layoutParent);
        }

        public void RemoveFragment(Fragment f, bool keep)
        {
            if (!Added.Remove(f))
                return;
            f.Removing = true;
            if (keep) {
                Active.Add(f);
                Move(f, FragmentManager.Created);
            } else {
                Move(f, FragmentManager.Initializing);
            }
        }

        public void HideFragment(Fragment f, bool hidden)
        {
            if (f.IsHidden == hidden)
                return;
            f.IsHidden = hidden;
            if (f.View != null)
                f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            f.OnHiddenChanged(hidden);
        }

        public void DetachFragment(Fragment f)
        {
            if (!Added.Remove(f))
                return;
            f.IsDetached = true;
            Active.Add(f);
            Move(f, FragmentManager.Created);
        }

        public void AttachFragment(Fragment f)
        {
            if (Added.Contains(f))
                return;
            Active.Remove(f);
            f.IsDetached = false;
            Added.Add(f);
            Move(f, State);
        }

        // Lifecycle of the whole manager, following its activity or parent fragment.
        public void MoveTo(int state)
        {
            if (state > State)
                ExecutePending();
            State = state;
            foreach (var f in Added.ToArray())
                Move(f, state);
            foreach (var f in Active.ToArray())
                Move(f, Math.Min(state, FragmentManager.Created));
            if (state == FragmentManager.Initializing) {
                foreach (var f in Active.ToArray())
                    Move(f, FragmentManager.Initializing);
                Destroyed = true;
            }
        }

        ViewGroup Container(Fragment f)
        {
            if (f.Id == 0 || f.Id == View.NoId)
                return null;
            var root = Parent != null ? Parent.View : null;
            var view = root != null ? root.FindViewById(f.Id) : Host?.FindViewById(f.Id);
            return view as ViewGroup ?? throw new Java.Lang.IllegalArgumentException(
                "No view found for id 0x" + f.Id.ToString("x") + " (" + Android.Content.Res.ResourceTable.NameOf(f.Id) + ") for fragment " + f);
        }

        public void Move(Fragment f, int target, ViewGroup layoutParent = null)
        {
            var child = f.ChildManagerIfAny;
            while (f.State < target) {
                switch (f.State) {
                case FragmentManager.Initializing:
                    f.OnAttach((Android.Content.Context) Host);
                    f.OnCreate(f.SavedState);
                    f.State = FragmentManager.Created;
                    break;
                case FragmentManager.Created:
                    if (!f.IsDetached) {
                        var container = layoutParent ?? Container(f);
                        var view = f.OnCreateView(LayoutInflater.From(Host), container, f.SavedState);
                        f.View = view;
                        if (view != null) {
                            if (container != null && layoutParent == null && view.Parent == null)
                                container.AddView(view);
                            if (f.IsHidden)
                                view.Visibility = ViewStates.Gone;
                            f.OnViewCreated(view, f.SavedState);
                        }
                    }
                    f.OnActivityCreated(f.SavedState);
                    f.OnViewStateRestored(f.SavedState);
                    f.State = FragmentManager.ActivityCreated;
                    (f as DialogFragment)?.CreateDialog();
                    break;
                case FragmentManager.ActivityCreated:
                    f.OnStart();
                    (f as DialogFragment)?.ShowDialog();
                    f.State = FragmentManager.Started;
                    break;
                default:
                    f.OnResume();
                    f.State = FragmentManager.Resumed;
                    break;
                }
                f.ChildManagerIfAny?.MoveToState(f.State);
            }
            while (f.State > target) {
                f.ChildManagerIfAny?.MoveToState(f.State - 1);
                switch (f.State) {
                case FragmentManager.Resumed:
                    f.OnPause();
                    f.State = FragmentManager.Started;
                    break;
                case FragmentManager.Started:
                    f.OnStop();
                    f.State = FragmentManager.ActivityCreated;
                    break;
                case FragmentManager.ActivityCreated:
                    f.OnDestroyView();
                    (f as DialogFragment)?.DestroyDialog();
                    if (f.View?.Parent is ViewGroup parent)
                        parent.RemoveView(f.View);
                    f.View = null;
                    f.State = FragmentManager.Created;
                    break;
                default:
                    f.OnDestroy();
                    f.OnDetach();
                    f.ChildManagerIfAny?.MoveToState(FragmentManager.Initializing);
                    f.State = FragmentManager.Initializing;
                    f.Manager = null;
                    break;
                }
            }
        }
    }

    internal static class FragmentManagerExtensions
    {
        public static void MoveToState(this FragmentManager manager, int state) => manager.Impl.MoveTo(state);
    }
}
