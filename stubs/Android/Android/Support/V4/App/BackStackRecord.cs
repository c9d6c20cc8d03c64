// Stand-in for the support library's transaction record: its operations, run on commit and undone in
// reverse when popped from the back stack.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Support.V4.App
{
    internal sealed class BackStackRecord : FragmentTransaction, FragmentManager.IBackStackEntry
    {
        enum Op { Add, Remove, Hide, Show, Detach, Attach }

        readonly FragmentManager manager;
        readonly List<(Op Op, Fragment Fragment)> ops = new List<(Op, Fragment)>();
        bool committed;

        public BackStackRecord(FragmentManager manager)
        {
            this.manager = manager;
        }

        public bool InBackStack { get; private set; }
        public string Name { get; private set; }
        public int Index { get; set; }
        int FragmentManager.IBackStackEntry.Id => Index;

        FragmentTransaction Do(Op op, Fragment fragment)
        {
            ops.Add((op, fragment ?? throw new ArgumentNullException(nameof(fragment))));
            return this;
        }

        public override FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);

        public override FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

        public override FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            if (containerViewId != 0)
                fragment.Id = containerViewId;
            if (tag != null)
                fragment.Tag = tag;
            return Do(Op.Add, fragment);
        }

        public override FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        // The fragments in the container are removed when the transaction runs, then fragment is added.
        public override FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add((Op.Remove, new ContainerMarker(containerViewId)));
            return Add(containerViewId, fragment, tag);
        }

        public override FragmentTransaction Remove(Fragment fragment) => Do(Op.Remove, fragment);
        public override FragmentTransaction Hide(Fragment fragment) => Do(Op.Hide, fragment);
        public override FragmentTransaction Show(Fragment fragment) => Do(Op.Show, fragment);
        public override FragmentTransaction Detach(Fragment fragment) => Do(Op.Detach, fragment);
        public override FragmentTransaction Attach(Fragment fragment) => Do(Op.Attach, fragment);

        public override FragmentTransaction AddToBackStack(string name)
        {
            InBackStack = true;
            Name = name;
            return this;
        }

        public override FragmentTransaction SetReorderingAllowed(bool reorderingAllowed) => this;
        public override bool IsEmpty => ops.Count == 0;

        void CheckCommit()
        {
            if (committed)
                throw new Java.Lang.IllegalStateException("commit already called");
            committed = true;
        }

        public override int Commit()
        {
            CheckCommit();
            return manager.Impl.Enqueue(this);
        }

        public override int CommitAllowingStateLoss() => Commit();

        public override void CommitNow()
        {
            CheckCommit();
            manager.Impl.RunNow(this);
        }

        public override void CommitNowAllowingStateLoss() => CommitNow();

        // Replace's removal, resolved to the container's fragments when the transaction runs.
        sealed class ContainerMarker : Fragment
        {
            public ContainerMarker(int containerId)
            {
                ContainerId = containerId;
            }

            public int ContainerId { get; }
        }

        readonly List<(Op Op, Fragment Fragment)> done = new List<(Op, Fragment)>();

        public void Execute(FragmentManagerImpl fm)
        {
            done.Clear();
            foreach (var (op, f) in ops) {
                if (f is ContainerMarker marker) {
                    foreach (var old in fm.Added.Where(a => a.Id == marker.ContainerId).Reverse().ToList()) {
                        fm.RemoveFragment(old, InBackStack);
                        done.Add((Op.Remove, old));
                    }
                    continue;
                }
                switch (op) {
                case Op.Add: fm.AddFragment(f); break;
                case Op.Remove: fm.RemoveFragment(f, InBackStack); break;
                case Op.Hide: fm.HideFragment(f, true); break;
                case Op.Show: fm.HideFragment(f, false); break;
                case Op.Detach: fm.DetachFragment(f); break;
                case Op.Attach: fm.AttachFragment(f); break;
                }
                done.Add((op, f));
            }
        }

        public void Undo(FragmentManagerImpl fm)
        {
            foreach (var (op, f) in Enumerable.Reverse(done)) {
                switch (op) {
                case Op.Add: fm.RemoveFragment(f, false); break;
                case Op.Remove: fm.AddFragment(f); break;
                case Op.Hide: fm.HideFragment(f, false); break;
                case Op.Show: fm.HideFragment(f, true); break;
                case Op.Detach: fm.AttachFragment(f); break;
                case Op.Attach: fm.DetachFragment(f); break;
                }
            }
        }
    }
}
