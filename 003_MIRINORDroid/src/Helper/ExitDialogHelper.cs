/*
 * Shows a confirmation dialog. Tapping Exit calls the page's OnExitDialog, and tapping Cancel
 * closes the dialog without further action.
 */
using Android.App;
using Android.Content;

namespace MIRINOR.Droid.Helper
{
    public class ExitDialogHelper
    {
        public static void ShowExitDialog(Context ctx, IExitDialog page)
        {
            AlertDialog.Builder dialog = new AlertDialog.Builder(ctx);
            dialog.SetTitle("Confirm Exit");
            dialog.SetMessage("Please confirm if you would like to exit the application.");
            dialog.SetPositiveButton("Exit", (senderAlert, args) => { page.OnExitDialog(); });
            dialog.SetNegativeButton("Cancel", (senderAlert, args) => { });
            var alert = dialog.Create();
            alert.Show();
        }
    }
}
