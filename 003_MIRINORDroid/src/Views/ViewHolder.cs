/*
 * Holds references to one list row's photo, name and update-badge image views.
 */
using Android.Widget;
using Java.Lang;

namespace MIRINOR.Droid.Views
{
    public class ViewHolder : Java.Lang.Object
    {
        public ImageView Photo { get; set; }
        public TextView Name { get; set; }
        public ImageView updateImage { get; set; }
    }
}
