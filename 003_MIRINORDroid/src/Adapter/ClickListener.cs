using Android.Views;

namespace MIRINOR.Droid.Adapter
{
    /// <summary>
    /// Receives taps on the rows of a list adapter, with the row's position and view.
    /// </summary>
    public interface ClickListener
    {
        void onItemClick(int position, View v);

        void onItemLongClick(int position, View v);
    }
}
