/*
 * Shows the contact list screen as a fragment. OnCreate records a screen view with WogaaTracker.
 * OnCreateView inflates the layout and sets its RecyclerView to a vertical linear list, fed by an
 * adapter built from ContactManager.GetContacts().
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using MIRINOR.Common.Model;
using MIRINOR.Droid.Adapter;
using Android.Content;
using MIRINOR.Common.Manager;
using MIRINOR.Common;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using AndroidX.Core.Content;
using MultieplatformApp;
using Android.Webkit;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;

namespace MIRINOR.Droid.Views
{
    public class ContactUsFrag : Fragment
    {
        WebView _webview;

        RecyclerView providerRecycler;
        ContactUsAdapter _adapter;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Recorded in OnCreate rather than OnCreateView, so it fires when the fragment is
            // created and not each time its view is rebuilt.
            WogaaTracker.TrackScreenView("Contact_Us");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView");
            // With a null root nothing is attached here; the fragment framework adds the returned
            // view to its container.
            var v = inflater.Inflate(Resource.Layout.Frag_ContactUs, null);
			
            providerRecycler = v.FindViewById<RecyclerView>(Resource.Id.providerRecycler);
            // Tells RecyclerView that adapter changes never alter the list's own size, so it can
            // skip a full relayout on item updates.
            providerRecycler.HasFixedSize = true;
            var layoutManager = new LinearLayoutManager(Context);
            providerRecycler.SetLayoutManager(layoutManager);
            var list = ContactManager.GetContacts();
            DebugLog.Log("Contacts List count " + list.Count);
            _adapter = new ContactUsAdapter(Context, list);
            providerRecycler.SetAdapter(_adapter);
            _adapter.NotifyDataSetChanged();

            DebugLog.Log(false, this, "OnCreateView");
            return v;
        }
    }
}
