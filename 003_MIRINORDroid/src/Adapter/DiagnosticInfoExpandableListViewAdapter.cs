/*
 * Backs an ExpandableListView in which each header string is a group with exactly one child. That
 * child is the string at the same index in the second list. Both lists are kept by reference, so
 * GroupCount follows the header list, and the child list must have at least as many entries. Group
 * and child views reuse the convertView the list hands back and inflate a layout only when none is
 * supplied.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MIRINOR.Common;

namespace MIRINOR.Droid.Adapter
{
    public class DiagnosticInfoExpandableListViewAdapter : BaseExpandableListAdapter
    {
        private Context context;
        private List<string> listHeader;
        private List<string> listChild;

        public DiagnosticInfoExpandableListViewAdapter(Context ctx, List<string> header, List<string> child)
        {
            this.context = ctx;
            this.listChild = child;
            this.listHeader = header;
        }

        public override int GroupCount
        {
            get
            {
                return listHeader.Count;
            }
        }

        /// <summary>
        /// False tells the list that the position-based ids below do not stay attached to an item
        /// when the lists change.
        /// </summary>
        public override bool HasStableIds
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// childPosition is ignored. With one child per group, the child is
        /// listChild[groupPosition], and a shorter child list throws here.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return listChild[groupPosition];
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        /// <summary>
        /// Fixed at one, so every group expands to a single text row.
        /// </summary>
        public override int GetChildrenCount(int groupPosition)
        {
            return 1;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            DebugLog.Log(true, this, "GetChildView", DebugLogLevel.DEBUG, true);
            // A recycled view already has the child layout, so only its text is reset. A new view
            // is inflated with no parent, so the root's own layout parameters are not applied.
            if (convertView == null)
            {
                LayoutInflater layoutInflater = (LayoutInflater)context
                        .GetSystemService(Context.LayoutInflaterService);
                convertView = layoutInflater.Inflate(Resource.Layout.simple_expandable_list_item_2, null);
            }

            TextView txtListChild = convertView.FindViewById<TextView>(Resource.Id.list_item_text);
            // The string travels as a Java.Lang.Object and is cast back here.
            string childText = (string)GetChild(groupPosition, childPosition);
            txtListChild.Text = childText;

            DebugLog.Log(false, this, "GetChildView", DebugLogLevel.DEBUG, true);
            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return listHeader[groupPosition];
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            DebugLog.Log(true, this, "GetGroupView", DebugLogLevel.DEBUG, true);
            if (convertView == null)
            {
                LayoutInflater infalInflater = (LayoutInflater)context
                        .GetSystemService(Context.LayoutInflaterService);
                convertView = infalInflater.Inflate(Resource.Layout.simple_expandable_list_item_1, null);
            }

            TextView listGroupText = convertView.FindViewById<TextView>(Resource.Id.simpleExpandableListText);
            string group = (string)GetGroup(groupPosition);
            listGroupText.Text = group;
            DebugLog.Log(false, this, "GetGroupView", DebugLogLevel.DEBUG, true);
            return convertView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }
    }
}
