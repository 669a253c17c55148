// Stand-in for AndroidX's AndroidX.Fragment.App.FragmentManager and FragmentTransaction (fragments placed in their containers, back stack); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    /// <summary>Keeps an activity's fragments: which are added to which container, their lifecycle
    /// state and the back stack. Transactions run on the UI thread after Commit, as on Android.</summary>
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public abstract class FragmentManager : Java.Lang.Object
    {
        internal enum OpKind
        {
            Add,
            Remove,
            Replace,
        }

        internal sealed class Op
        {
            public OpKind Kind;
            public int ContainerId;
            public Fragment Fragment;
            public string Tag;
        }

        internal sealed class Record
        {
            public readonly List<Op> Ops = new List<Op>();
        }

        private readonly FragmentActivity host;
        private readonly List<Fragment> added = new List<Fragment>();
        private readonly List<Record> backStack = new List<Record>();

        private protected FragmentManager(FragmentActivity host)
        {
            this.host = host;
        }

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction()
        {
            return new BackStackTransaction(this);
        }

        public Fragment FindFragmentById(int id)
        {
            for (int i = added.Count - 1; i >= 0; i--)
            {
                if (added[i].Id == id)
                {
                    return added[i];
                }
            }
            // Only added fragments are searched here, while Android also looks through fragments
            // kept alive by the back stack.
            return null;
        }

        public Fragment FindFragmentByTag(string tag)
        {
            if (tag == null)
            {
                return null;
            }
            for (int i = added.Count - 1; i >= 0; i--)
            {
                if (added[i].Tag == tag)
                {
                    return added[i];
                }
            }
            foreach (var record in backStack.AsEnumerable().Reverse())
            {
                foreach (var op in record.Ops)
                {
                    if (op.Fragment.Tag == tag && op.Fragment.InBackStack)
                    {
                        return op.Fragment;
                    }
                }
            }
            return null;
        }

        /// <summary>Pops the top back-stack entry (on the UI thread, after what is queued).</summary>
        public void PopBackStack()
        {
            AndroidHost.Device.Post(() => PopBackStackNow());
        }

        internal bool PopBackStackNow()
        {
            if (backStack.Count == 0)
            {
                return false;
            }
            var record = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            var target = host.FragmentTarget;
            for (int i = record.Ops.Count - 1; i >= 0; i--)
            {
                var op = record.Ops[i];
                if (op.Kind == OpKind.Add)
                {
                    Detach(op.Fragment, Fragment.LifeState.Initial);
                }
                else
                {
                    op.Fragment.InBackStack = false;
                    Attach(op.Fragment, op.ContainerId, op.Tag, target);
                }
            }
            return true;
        }

        internal void Enqueue(List<Op> ops, bool addToBackStack, string name)
        {
            AndroidHost.Device.Post(() => Execute(ops, addToBackStack, name));
        }

        internal void Execute(List<Op> ops, bool addToBackStack, string name)
        {
            // A transaction that reaches a destroyed activity is dropped without any error.
            // Android already throws IllegalStateException at commit time once the manager has
            // been destroyed.
            if (host.State == Android.App.Activity.LifeState.Destroyed)
            {
                return;
            }
            var record = new Record();
            var target = host.FragmentTarget;
            foreach (var op in ops)
            {
                switch (op.Kind)
                {
                    case OpKind.Replace:
                        // A fragment that is already in this container is kept out of the
                        // removals, but Attach below then throws because that fragment is still
                        // added. Android leaves such a fragment in place instead.
                        foreach (var old in added.Where(f => f.Id == op.ContainerId && f != op.Fragment).Reverse().ToList())
                        {
                            record.Ops.Add(new Op { Kind = OpKind.Remove, ContainerId = old.Id, Fragment = old, Tag = old.Tag });
                            Detach(old, addToBackStack ? Fragment.LifeState.Created : Fragment.LifeState.Initial);
                            old.InBackStack = addToBackStack;
                        }
                        record.Ops.Add(new Op { Kind = OpKind.Add, ContainerId = op.ContainerId, Fragment = op.Fragment, Tag = op.Tag });
                        Attach(op.Fragment, op.ContainerId, op.Tag, target);
                        break;
                    case OpKind.Add:
                        record.Ops.Add(op);
                        Attach(op.Fragment, op.ContainerId, op.Tag, target);
                        break;
                    case OpKind.Remove:
                        record.Ops.Add(new Op { Kind = OpKind.Remove, ContainerId = op.Fragment.Id, Fragment = op.Fragment, Tag = op.Fragment.Tag });
                        Detach(op.Fragment, addToBackStack ? Fragment.LifeState.Created : Fragment.LifeState.Initial);
                        op.Fragment.InBackStack = addToBackStack;
                        break;
                }
            }
            if (addToBackStack)
            {
                backStack.Add(record);
            }
        }

        private void Attach(Fragment fragment, int containerId, string tag, Fragment.LifeState target)
        {
            if (fragment.IsAdded)
            {
                throw new Java.Lang.IllegalStateException("Fragment already added: " + fragment);
            }
            // A new container id or tag simply overwrites the old one. Android throws
            // IllegalStateException when a transaction tries to change a fragment's existing tag
            // or container id.
            fragment.Id = containerId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.IsAdded = true;
            added.Add(fragment);
            MoveTo(fragment, target);
        }

        private void Detach(Fragment fragment, Fragment.LifeState target)
        {
            added.Remove(fragment);
            fragment.IsAdded = false;
            MoveTo(fragment, target);
        }

        /// <summary>Moves every added fragment to the state that matches the activity.</summary>
        internal void DispatchState(Fragment.LifeState target)
        {
            foreach (var f in added.ToList())
            {
                MoveTo(f, target);
            }
            if (target == Fragment.LifeState.Initial)
            {
                foreach (var record in backStack)
                {
                    foreach (var op in record.Ops.Where(o => o.Fragment.InBackStack))
                    {
                        MoveTo(op.Fragment, target);
                    }
                }
            }
        }

        /// <summary>Runs the lifecycle calls that take a fragment from its state to <paramref name="target"/>.</summary>
        private void MoveTo(Fragment f, Fragment.LifeState target)
        {
            while (f.State < target)
            {
                switch (f.State)
                {
                    case Fragment.LifeState.Initial:
                        f.Activity = host;
                        f.FragmentManager = this;
                        f.OnAttach(host);
                        f.State = Fragment.LifeState.Created;
                        // The saved state passed here is always null because this manager saves
                        // none, whereas Android passes the fragment's saved bundle when the
                        // fragment is being recreated.
                        f.OnCreate(null);
                        break;
                    case Fragment.LifeState.Created:
                        CreateView(f);
                        f.State = Fragment.LifeState.ActivityCreated;
                        f.OnActivityCreated(null);
                        break;
                    case Fragment.LifeState.ActivityCreated:
                        f.State = Fragment.LifeState.Started;
                        f.OnStart();
                        break;
                    case Fragment.LifeState.Started:
                        f.State = Fragment.LifeState.Resumed;
                        f.OnResume();
                        break;
                }
            }
            while (f.State > target)
            {
                switch (f.State)
                {
                    case Fragment.LifeState.Resumed:
                        f.State = Fragment.LifeState.Started;
                        f.OnPause();
                        break;
                    case Fragment.LifeState.Started:
                        f.State = Fragment.LifeState.ActivityCreated;
                        f.OnStop();
                        break;
                    case Fragment.LifeState.ActivityCreated:
                        f.State = Fragment.LifeState.Created;
                        f.OnDestroyView();
                        if (f.View != null)
                        {
                            f.View.ParentGroup?.RemoveView(f.View);
                            f.View = null;
                        }
                        break;
                    case Fragment.LifeState.Created:
                        f.State = Fragment.LifeState.Initial;
                        f.OnDestroy();
                        f.OnDetach();
                        f.Activity = null;
                        f.FragmentManager = null;
                        break;
                }
            }
        }

        private void CreateView(Fragment f)
        {
            ViewGroup container = null;
            if (f.Id != 0)
            {
                container = host.Window.DecorView.FindViewById(f.Id) as ViewGroup;
                if (container == null)
                {
                    throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + f.Id.ToString("x") + " (" + (AndroidHost.AppResources.NameOf("Id", f.Id) ?? "unknown") + ") for fragment " + f);
                }
            }
            var view = f.OnCreateView(Android.Views.LayoutInflater.From(host), container, null);
            f.View = view;
            if (view != null)
            {
                view.ParentGroup?.RemoveView(view);
                container?.AddView(view);
                f.OnViewCreated(view, null);
            }
        }
    }

    internal sealed class FragmentManagerImpl : FragmentManager
    {
        public FragmentManagerImpl(FragmentActivity host)
            : base(host)
        {
        }
    }

    /// <summary>A set of fragment operations run together on Commit.</summary>
    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public abstract class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<FragmentManager.Op> ops = new List<FragmentManager.Op>();
        private bool addToBackStack;
        private string name;
        private bool committed;

        private protected FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        private FragmentTransaction AddOp(FragmentManager.OpKind kind, int containerId, Fragment fragment, string tag)
        {
            if (fragment == null)
            {
                throw new Java.Lang.IllegalArgumentException("Fragment must not be null");
            }
            ops.Add(new FragmentManager.Op { Kind = kind, ContainerId = containerId, Fragment = fragment, Tag = tag });
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            return AddOp(FragmentManager.OpKind.Add, containerViewId, fragment, null);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            return AddOp(FragmentManager.OpKind.Add, containerViewId, fragment, tag);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            // A container id of 0 is accepted here, while Android's Replace throws
            // IllegalArgumentException for it.
            return AddOp(FragmentManager.OpKind.Replace, containerViewId, fragment, null);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            return AddOp(FragmentManager.OpKind.Replace, containerViewId, fragment, tag);
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            addToBackStack = true;
            this.name = name;
            return this;
        }

        public int Commit()
        {
            // No check for saved state is made, so unlike Android this does not throw after the
            // activity's state has been saved, and CommitAllowingStateLoss therefore behaves
            // exactly like Commit.
            if (committed)
            {
                throw new Java.Lang.IllegalStateException("commit already called");
            }
            committed = true;
            manager.Enqueue(ops, addToBackStack, name);
            return addToBackStack ? manager.BackStackEntryCount : -1;
        }

        public int CommitAllowingStateLoss()
        {
            return Commit();
        }
    }

    internal sealed class BackStackTransaction : FragmentTransaction
    {
        public BackStackTransaction(FragmentManager manager)
            : base(manager)
        {
        }
    }
}
