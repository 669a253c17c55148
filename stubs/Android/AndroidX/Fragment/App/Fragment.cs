// Stand-in for AndroidX's AndroidX.Fragment.App.Fragment (lifecycle driven by its FragmentManager); part of stubs/Android.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    /// <summary>A fragment: a part of an activity's screen with its own view and lifecycle.</summary>
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        /// <summary>Lifecycle states, in Android's order.</summary>
        internal enum LifeState
        {
            Initial = 0,
            Created = 1,
            ActivityCreated = 2,
            Started = 3,
            Resumed = 4,
        }

        private readonly string who = Guid.NewGuid().ToString();

        public Fragment()
        {
        }

        internal LifeState State { get; set; }

        internal bool InBackStack { get; set; }

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public FragmentManager FragmentManager { get; internal set; }

        public LayoutInflater LayoutInflater => Android.Views.LayoutInflater.From(Activity);

        public View View { get; internal set; }

        /// <summary>The id of the container the fragment was added to.</summary>
        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        /// <summary>
        /// The arguments can be set at any time here. Android throws IllegalStateException when
        /// they are set after the fragment has been added and its state saved.
        /// </summary>
        public Bundle Arguments { get; set; }

        public bool IsAdded { get; internal set; }

        /// <summary>
        /// A view counts as visible here once it has a parent group. Android also requires the view
        /// to be attached to a window and the fragment not to be hidden.
        /// </summary>
        public bool IsVisible => IsAdded && View != null && View.ParentGroup != null && View.Visibility == ViewStates.Visible;

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public void StartActivity(Intent intent)
        {
            if (Activity == null)
            {
                throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to Activity");
            }
            Activity.StartActivity(intent);
        }

        public bool ShouldShowRequestPermissionRationale(string permission)
        {
            return Activity != null && AndroidX.Core.App.ActivityCompat.ShouldShowRequestPermissionRationale(Activity, permission);
        }

        /// <summary>Asks the user (the device) for permissions; the answer comes to OnRequestPermissionsResult.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            if (Activity == null)
            {
                throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to Activity");
            }
            AndroidX.Core.App.ActivityCompat.AskUser(Activity, permissions, results => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        /// <summary>As Java prints a fragment: "SimpleName{hash} (who id=0x... tag)".</summary>
        public override string ToString()
        {
            var s = GetType().Name + "{" + ((uint)System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this)).ToString("x") + "} (" + who;
            if (Id != 0)
            {
                s += " id=0x" + Id.ToString("x");
            }
            if (Tag != null)
            {
                s += " tag=" + Tag;
            }
            return s + ")";
        }
    }

    /// <summary>An activity that hosts AndroidX fragments.</summary>
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Android.App.Activity
    {
        private FragmentManager fragments;

        public FragmentActivity()
        {
        }

        public FragmentManager SupportFragmentManager => fragments ??= new FragmentManagerImpl(this);

        internal override void PerformCreate(Bundle savedInstanceState)
        {
            base.PerformCreate(savedInstanceState);
            fragments?.DispatchState(Fragment.LifeState.Created);
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            fragments?.DispatchState(Fragment.LifeState.Started);
        }

        internal override void PerformResume()
        {
            base.PerformResume();
            fragments?.DispatchState(Fragment.LifeState.Resumed);
        }

        internal override void PerformPause()
        {
            fragments?.DispatchState(Fragment.LifeState.Started);
            base.PerformPause();
        }

        internal override void PerformStop()
        {
            fragments?.DispatchState(Fragment.LifeState.ActivityCreated);
            base.PerformStop();
        }

        internal override void PerformDestroy()
        {
            fragments?.DispatchState(Fragment.LifeState.Initial);
            base.PerformDestroy();
        }

        /// <summary>The fragment state that matches the activity's state.</summary>
        internal Fragment.LifeState FragmentTarget
        {
            get
            {
                switch (State)
                {
                    case LifeState.Created:
                        return Fragment.LifeState.Created;
                    case LifeState.Started:
                    case LifeState.Paused:
                        return Fragment.LifeState.Started;
                    case LifeState.Resumed:
                        return Fragment.LifeState.Resumed;
                    case LifeState.Stopped:
                        return Fragment.LifeState.ActivityCreated;
                    default:
                        return Fragment.LifeState.Initial;
                }
            }
        }
    }
}
