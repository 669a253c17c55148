/*
 * Shows a list of hotspot groups in a vertical RecyclerView with a back button. The list comes
 * from the static items field, which must be filled before this fragment resumes. OnCreateView
 * inflates the layout and wires the back button to pop the activity's fragment back stack. Each
 * OnResume builds a new HotspotAdapter over items and attaches it on the UI thread. LoadFragment
 * forwards a menu choice to the current activity only when that activity is a MainView.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Gms.Location;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Adapter;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    public class HotspotDetailFrag : AndroidX.Fragment.App.Fragment
    {
        private RecyclerView hotspotRecycler;

        private HotspotAdapter adapter;

        /// <summary>
        /// Shared by every instance of this fragment, and read again on every resume. Whatever list
        /// it holds at that moment is what the screen shows.
        /// </summary>
        public static List<HotspotGroupItem> items;
        ProgressDialog progress;

        bool loaded;
        bool initialised;
        bool issearchchanged;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Hotspot_List");
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView");
            View view = inflater.Inflate(Resource.Layout.hotspot_layout, null);

            TextView backBtn = view.FindViewById<TextView>(Resource.Id.backBtn);
            backBtn.Click += BackBtn_Click;

            hotspotRecycler = view.FindViewById<RecyclerView>(Resource.Id.hotspotRecycler);
            hotspotRecycler.HasFixedSize = true;
            LinearLayoutManager llm = new LinearLayoutManager(Context);
            hotspotRecycler.SetLayoutManager(llm);

            DebugLog.Log(false, this, "OnCreateView");
            return view;
        }

        /// <summary>
        /// Pops one back-stack entry. MainView's SwitchView pushes an entry for each screen, so
        /// this returns to the screen that opened this one.
        /// </summary>
        private void BackBtn_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "BackBtn_Click");
            ((FragmentActivity)Context).SupportFragmentManager.PopBackStack();
            DebugLog.Log(false, this, "BackBtn_Click");
        }

        public void LoadFragment(MenuItemEnum item)
        {
            DebugLog.Log(true, this, "LoadFragment");
            DebugLog.Log("The item is " + item.ToString());

            if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
            {
                ((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(item);
            }
            DebugLog.Log(false, this, "LoadFragment");
        }

        public override void OnResume()
        {
            base.OnResume();
            ShowDetails();
        }

        public void ShowDetails()
        {
            DebugLog.Log(true, this, "ShowDetails");

            // A fresh adapter on each resume picks up any change to items since the last resume.
            adapter = new HotspotAdapter(Context, items, true);
            // No item-click listener is registered here, unlike the list screen, which sends taps
            // to the map.
            adapter.setOnItemClickListener(null);

            hotspotRecycler.Visibility = ViewStates.Visible;
            this.Activity.RunOnUiThread(() =>
            {
                hotspotRecycler.SetAdapter(adapter);
            });

            DebugLog.Log(false, this, "ShowDetails");
        }
    }
}
