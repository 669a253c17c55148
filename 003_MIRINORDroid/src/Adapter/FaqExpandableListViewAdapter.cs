/*
 * Backs an ExpandableListView of titles and their entries. Each string in the group list is a
 * title, and the dictionary maps that exact title to the strings shown beneath it. Child lookups
 * first fetch the title by group position and then look it up, so every title in the group list
 * needs a dictionary key. Views are reused when the list passes a convertView and inflated
 * otherwise, and both levels show a single text line.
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
    public class FaqExpandableListViewAdapter : BaseExpandableListAdapter
    {
        private Context context;
        /// <summary>
        /// Keyed by the title strings themselves, so two groups with the same title share one child
        /// list.
        /// </summary>
        private Dictionary<string, List<string>> listChild;
        private List<string> listGroup;

        public FaqExpandableListViewAdapter(Context ctx, List<string> lg, Dictionary<string, List<string>> lc)
        {
            this.context = ctx;
            this.listChild = lc;
            this.listGroup = lg;
        }

        public override int GroupCount
        {
            get
            {
                return listGroup.Count;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                return false;
            }
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // TryGetValue sets childList to null when the key is missing, so a missing title
            // throws here.
            listChild.TryGetValue(listGroup[groupPosition], out List<string> childList);
            return childList[childPosition];
        }

        /// <summary>
        /// Ids are only positions inside a group, so the same id recurs across groups.
        /// </summary>
        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        /// <summary>
        /// Reports the length of the title's list, so an empty list gives a group that expands to
        /// nothing. As in GetChild, a title with no key throws.
        /// </summary>
        public override int GetChildrenCount(int groupPosition)
        {
            listChild.TryGetValue(listGroup[groupPosition], out List<string> childList);
            return childList.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            DebugLog.Log(true, this, "GetChildView", DebugLogLevel.DEBUG, true);
            // Only a missing convertView triggers inflation. A reused view keeps its layout and
            // just gets new text.
            if (convertView == null)
            {
                LayoutInflater layoutInflater = (LayoutInflater)context
                        .GetSystemService(Context.LayoutInflaterService);
                convertView = layoutInflater.Inflate(Resource.Layout.simple_expandable_list_item_2, null);
            }

            TextView txtListChild = convertView.FindViewById<TextView>(Resource.Id.list_item_text);
            string childText = (string)GetChild(groupPosition, childPosition);
            txtListChild.Text = childText;

            DebugLog.Log(false, this, "GetChildView", DebugLogLevel.DEBUG, true);
            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            // The title is returned as a Java.Lang.Object and cast back to string in GetGroupView.
            return listGroup[groupPosition];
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
                LayoutInflater layoutInflater = (LayoutInflater)context
                        .GetSystemService(Context.LayoutInflaterService);
                convertView = layoutInflater.Inflate(Resource.Layout.simple_expandable_list_item_1, null);
            }

            TextView listGroupText = convertView.FindViewById<TextView>(Resource.Id.simpleExpandableListText);
            string group = (string)GetGroup(groupPosition);
            listGroupText.Text = group;
            DebugLog.Log(false, this, "GetChildView", DebugLogLevel.DEBUG, true);
            return convertView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }
    }
}
