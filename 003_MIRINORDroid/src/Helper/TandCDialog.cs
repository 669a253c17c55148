/*
 * Provides a title-less terms dialog whose buttons and text view are kept in static members, so
 * that SetupHelper can attach handlers and set the text after Show.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Text;

namespace MIRINOR.Droid.Helper
{
  public class TandCDialog : Dialog
  {
    /// <summary>
    /// These are set in OnCreate, so they are null until the first dialog is shown. Each new dialog
    /// replaces them.
    /// </summary>
    public static Button agree { get; set;}
    public static Button cancel { get; set;}
    public static TextView textView;

    public TandCDialog(Activity activity) : base(activity)
    {
    }


    protected override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      RequestWindowFeature((int)WindowFeatures.NoTitle);

      SetContentView(Resource.Layout.main_dialog_tandc);
      textView = (TextView)FindViewById(Resource.Id.textView1);
      textView.LinksClickable = true;
      // LinkMovementMethod makes the anchor in the spannable HTML text respond to taps.
      textView.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

      cancel = (Button)FindViewById(Resource.Id.cancel);
      agree = (Button)FindViewById(Resource.Id.agree);
    }
  }
}
