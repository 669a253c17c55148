/*
 * Feeds a RecyclerView with contact rows, one per ContactItem. Each row shows an operator name, an
 * optional logo decoded from a stored image string, a phone number, an email-or-web entry and a
 * website. OnCreateViewHolder inflates the row layout, and ContactUsViewHolder looks up its views
 * once. OnBindViewHolder fills those views for a position and wires tap handlers that launch the
 * dialer, a mail sender or a browser through the context given to the constructor. The list is
 * kept as passed, so ItemCount follows its current length and later changes to it need the usual
 * adapter notifications to redraw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using static Android.Views.View;

namespace MIRINOR.Droid.Adapter
{
    public class ContactUsAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// The bind position indexes straight into this list, and ItemCount reports its current
        /// Count.
        /// </summary>
        List<ContactItem> list;
        Android.Content.Context context;
        /// <summary>
        /// Shared by every row. It holds the address last opened from an email entry that has no @
        /// sign, and is written only inside that click handler.
        /// </summary>
        string url;

        public ContactUsAdapter(Android.Content.Context context, List<ContactItem> list)
        {
            this.list = list;
            this.context = context;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DebugLog.Log(true, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
            ContactUsViewHolder viewholder = holder as ContactUsViewHolder;
            var item = list[position];

            viewholder.Name.Text = item.operatorname;

            if (!string.IsNullOrEmpty(item.imagestring))
            {
                // Decodes the operator logo from the stored image string. Rows with an empty
                // string show no image.
                var bitmap = Android.Graphics.BitmapFactory.DecodeStream(new MemoryStream(ContactManager.GetContactImage(item.imagestring)));
                viewholder.Image.SetImageBitmap(bitmap);
            }
            else
            {
                viewholder.Image.SetImageBitmap(null);
            }
            
            viewholder.Contact.Text = item.tel;
            // Click handlers from the previous bind are removed before new ones are added, so a
            // recycled holder only reacts for the item it currently shows.
            if (viewholder.ContactClick != null) viewholder.Contact.Click -= viewholder.ContactClick;
            // The handler captures this bind's item, so it dials the number shown now. ActionDial
            // opens the dialer with the number filled in and places no call.
            viewholder.ContactClick = delegate {
                Intent dialIntent = new Intent(Android.Content.Intent.ActionDial);
                dialIntent.SetData(Android.Net.Uri.Parse("tel:" + item.tel));
                context.StartActivity(dialIntent);
            };
            viewholder.Contact.Click += viewholder.ContactClick;

            viewholder.Email.Text = item.email;
            if (viewholder.EmailClick != null) viewholder.Email.Click -= viewholder.EmailClick;
            viewholder.EmailClick = delegate {

                // A value containing @ is treated as a mail address and sent through ActionSend
                // with it as the only recipient. Anything else is opened as a web address.
                if (item.email.Contains("@"))
                {
                    Intent sendIntent = new Intent(Android.Content.Intent.ActionSend);
                    sendIntent.SetType("plain/text");
                    sendIntent.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { item.email });
                    context.StartActivity(sendIntent);
                }
                else
                {
                    url = item.email;
                    if(!item.email.StartsWith("https://")) {
                        url = "https://" + item.email;
                    }
                    
                    var viewIntent = new Intent(Android.Content.Intent.ActionView);
                    viewIntent.SetData(Android.Net.Uri.Parse(url));
                    context.StartActivity(viewIntent);
                }
            };
            viewholder.Email.Click += viewholder.EmailClick;

            viewholder.Website.Text = item.website;
            string websiteUrl = item.website;
            if (!websiteUrl.StartsWith("https://") && !websiteUrl.StartsWith("http://")) {
                websiteUrl = "http://" + websiteUrl;
            }

            if (viewholder.WebsiteClick != null) viewholder.Website.Click -= viewholder.WebsiteClick;
            viewholder.WebsiteClick = delegate {
                var viewIntent = new Intent(Android.Content.Intent.ActionView);
                viewIntent.SetData(Android.Net.Uri.Parse(websiteUrl));
                context.StartActivity(viewIntent);
            };
            viewholder.Website.Click += viewholder.WebsiteClick;
            DebugLog.Log(false, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);

        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            DebugLog.Log(true, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            // attachToRoot is false because the RecyclerView adds the row itself. The parent is
            // still passed so the layout's parameters resolve against it.
            var view = LayoutInflater.From(parent.Context).
                Inflate(Resource.Layout.listitem_contactus, parent, false);

            var viewHolder = new ContactUsViewHolder(view);
            DebugLog.Log(false, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
            return viewHolder;
        }


        public override int ItemCount
        {
            get
            {
                return list.Count;
            }
        }


        /// <summary>
        /// Holds the five row views found by id, so binding does no lookups.
        /// </summary>
        public class ContactUsViewHolder : RecyclerView.ViewHolder, IOnClickListener
        {
            public ImageView Image { get; set; }
            public TextView Name { get; set; }
            public TextView Contact { get; set; }
            public TextView Email { get; set; }
            public TextView Website { get; set; }
            /// <summary>
            /// The handlers are stored on the holder so the next bind can detach exactly the
            /// delegate it attached before. Null means this holder has not been bound yet.
            /// </summary>
            public EventHandler ContactClick;
            public EventHandler EmailClick;
            public EventHandler WebsiteClick;

            public ContactUsViewHolder(View view) : base(view)
            {
                DebugLog.Log(true, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);

                view.SetOnClickListener(this);

                this.Name = view.FindViewById<TextView>(Resource.Id.contact_name);
                this.Image = view.FindViewById<ImageView>(Resource.Id.contact_image);
                this.Contact = view.FindViewById<TextView>(Resource.Id.contact_contact);
                this.Email = view.FindViewById<TextView>(Resource.Id.contact_email);
                this.Website = view.FindViewById<TextView>(Resource.Id.contact_website);

                DebugLog.Log(false, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            }

            public void OnClick(View v)
            {

            }
        }
    }
}
