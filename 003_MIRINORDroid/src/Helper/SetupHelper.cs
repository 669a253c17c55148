/*
 * Drives SIM-based Wi-Fi setup: a terms dialog leads to an AKA network attempt, then an EAP
 * attempt if needed, and the WifiHelper result code picks either a connectivity check or an error
 * dialog. A progress dialog, a Handler and the terms dialog are held in static fields and shared
 * across these steps. Every path ends by closing the current SetupView or by starting MainView
 * with ClearTop and NewTask. MethodToProceed also saves the setup details to preferences before it
 * starts checking connectivity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Telephony;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Common.Helper;
using MIRINOR.Droid.Views;
using MIRINOR.Common;
using Application = Android.App.Application;
using AlertDialog = Android.App.AlertDialog;
using Android.OS;

namespace MIRINOR.Droid.Helper
{
  public class SetupHelper
  {
    /// <summary>
    /// Set by SimTandCDialog and dismissed by either button handler.
    /// </summary>
    public static TandCDialog customDialog;
    /// <summary>
    /// Created in TryAKASimSetup and shared with the EAP path and the error dialogs, so
    /// TryAKASimSetup must run before TryEAPSimSetup.
    /// </summary>
    public static ProgressDialog progressDialog;
    public static Android.OS.Handler h;
    /// <summary>
    /// MethodToProceed builds its callback into its own parameter, so passing this field in does
    /// not change what the field holds.
    /// </summary>
    public static Action myAction;

    /// <summary>
    /// Saves preferences, then checks connectivity on the handler at most twice: first after 6000
    /// ms, then 3000 ms later. Both outcomes show the success toast and navigate away.
    /// </summary>
    public static void MethodToProceed (Android.OS.Handler h, Action myAction, ProgressDialog progress)
    {
      DebugLog.Log("+ MethodToProceed");
      // Captured by the callback and kept between its runs, so it counts missed checks across
      // posts.
      bool hasDelayed = false;
      DebugLog.Log("Calling StoreInPreference");
      StoreInPreferences();//To store the operator information
      DebugLog.Log("After StoreInPreferences");

      // The lambda reads the captured myAction when it runs, and by then that variable holds the
      // lambda itself, so it can post and remove itself.
      myAction = () =>
      {
        if (NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected)
        {
          DebugLog.Log("Has Network Connection");
          ToastHelper.ShowMessage_Long("Congratulations, we have configured your device to connect to Wireless@SGx.", true);
          h.RemoveCallbacks(myAction);
          DebugLog.Log("To hide progressDialog");
          progress.Hide();
          progress.Dismiss();
          DebugLog.Log("The currentActivity is " + ZenraDorApp.CurrentActivity);
          if (ZenraDorApp.CurrentActivity is SetupView)
          {
            DebugLog.Log("Entered if so currentActivity is setupview");
            ((SetupView) ZenraDorApp.CurrentActivity).CloseActivity();
          }
          else
          {
            DebugLog.Log("Entered else so currentActivity is not setupview");
            Intent mainActivityIntent = new Intent(Application.Context, typeof(MainView));
            mainActivityIntent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            Application.Context.StartActivity(mainActivityIntent);
          }
        }
        else
        {
          DebugLog.Log("ENtered else");
          DebugLog.Log("The hasDelayed value is " + hasDelayed.ToString());
          // This re-post happens on every miss. On the second miss, RemoveCallbacks below cancels
          // it, so the checks stop at 6 s plus 3 s.
          h.PostDelayed(myAction, 3000);
          if (!hasDelayed)
          {
            hasDelayed = true;
          }
          else
          {
            progress.Hide();
            progress.Dismiss();
            DebugLog.Log("After progress.hide");

            h.RemoveCallbacks(myAction);
            DebugLog.Log("Calling showNetworkDialog");
            ToastHelper.ShowMessage_Long("Congratulations, we have configured your device to connect to Wireless@SGx.", true);
            if (ZenraDorApp.CurrentActivity is SetupView)
            {
              DebugLog.Log("Entered if so currentActivity is setupview");
              ((SetupView) ZenraDorApp.CurrentActivity).CloseActivity();
            }
            else
            {
              DebugLog.Log("Entered else so currentActivity is not setupview");
              Intent mainActivityIntent = new Intent(Application.Context, typeof(MainView));
              mainActivityIntent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
              Application.Context.StartActivity(mainActivityIntent);
            }

          }
        }

      };

      // The first check waits 6000 ms, which gives the network time to come up after the
      // configuration.
      h.PostDelayed(myAction, 6000);
      DebugLog.Log("- MethodToProceed");
    }

    /// <summary>
    /// Must run while a current activity exists, because the progress dialog and later alerts are
    /// attached to it.
    /// </summary>
    public static void TryAKASimSetup ()
    {
      DebugLog.Log("+ TryAKASimSetup");
      progressDialog = new ProgressDialog(ZenraDorApp.CurrentActivity);
      progressDialog.SetTitle("Loading");
      progressDialog.SetMessage("Please wait...");
      // The dialog is not cancelable, so only the code below can close it.
      progressDialog.SetCancelable(false);
      progressDialog.Show();
      DebugLog.Log("Showing progressDialog");
      h = new Android.OS.Handler();
      DebugLog.Log("Calling SetupAkaOrEapNetwork");
      int result = WifiHelper.SetupAkaOrEapNetwork("AKA");
      // For SDK levels above Q, only -1 falls back to EAP, and any other code just closes the
      // progress dialog. For Q and below, 0 or 1 counts as success. For example, on Q a result of
      // 2 goes to EAP, while above Q it ends the flow quietly.
      if (Build.VERSION.SdkInt > BuildVersionCodes.Q)
      {
        if (result == -1)
        {
          TryEAPSimSetup();
        }
        else
        {
          progressDialog.Hide();
          progressDialog.Dismiss();
        }
      }
      else
      {
        DebugLog.Log("The result is " + result.ToString());
        if (result == 1 || result == 0)
        {
          DebugLog.Log("Calling MethodToProceed");
          MethodToProceed(h, myAction, progressDialog);
        }
        else
        {
          DebugLog.Log("Entered else");
          TryEAPSimSetup();
        }

      }

      DebugLog.Log("- TryAKASimSetup");
    }

    /// <summary>
    /// The meaning of each result code depends on the SDK level. At P and below, 1 is success.
    /// Above P, 0 is success, and each other code from 1 to 8 maps to its own message.
    /// </summary>
    private static void TryEAPSimSetup ()
    {
      DebugLog.Log("+ TryEAPSimSetup");
      int result = WifiHelper.SetupAkaOrEapNetwork("EAP");
      DebugLog.Log("The result is " + result.ToString());
      // A fresh Handler replaces the one made in TryAKASimSetup before MethodToProceed gets it.
      h = new Android.OS.Handler();
      if (Build.VERSION.SdkInt <= BuildVersionCodes.P)
      {
        if (result == 1)
        {
          DebugLog.Log("Calling MethodToProceed");
          MethodToProceed(h, myAction, progressDialog);
        }
        else if (result == -1)
        {
          DebugLog.Log("Entered else if (result == -1)");
          SetupHelper.ShowErrorAlert("Error connecting to Wireless@SGx.", progressDialog);
        }
        else
        {
          DebugLog.Log("Entered else");
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_REMOVE_DUPLICATE, progressDialog);
          DebugLog.Log("- TryEAPSimSetup");
        }
      }
      else
      {
        if (result == -1)
        {
          // This branch shows the alert with Next/Cancel instead of ShowErrorAlert, which leads to
          // the provider screen.
          setupError(Common.Helper.ErrorManager.ANDROID11_EXCEPTION);
        }
        else if (result == 0)
        {
          DebugLog.Log("Calling MethodToProceed");
          MethodToProceed(h, myAction, progressDialog);
        }
        else if (result == 1)
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_INTERNAL_ERROR, progressDialog);
        }
        else if (result == 2)
        {
          // The message is built by joining two string resources with no separator.
          SetupHelper.ShowErrorAlert(
            Application.Context.Resources.GetString(Resource.String.network_limit_exceeded) +
            Application.Context.Resources.GetString(Resource.String.of_your_device), progressDialog);
        }
        else if (result == 3)
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_ALREADY_EXISTS, progressDialog);
        }
        else if (result == 4)
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_SUGGESTIONS_CROSS_MAX_THRESHOLD, progressDialog);
        }
        else if (result == 5)
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_NOT_EXIST, progressDialog);
        }
        else if (result == 6)
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_NOT_ALLOWED, progressDialog);
        }
        else if (result == 7)
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_INVALID, progressDialog);
        }
        else if (result == 8)
        {
          // Code 8 closes the progress dialog with no message.
          progressDialog.Hide();
          progressDialog.Dismiss();
        }
        else
        {
          SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_ADD_ERROR, progressDialog);
        }
      }
    }

    /// <summary>
    /// Dismisses the given progress dialog first so it does not sit behind the alert. The only
    /// button leads to the same navigation as a successful setup.
    /// </summary>
    public static void ShowErrorAlert (string message, ProgressDialog progressDialog)
    {
      DebugLog.Log("+ShowErrorAlert");
      progressDialog.Hide();
      progressDialog.Dismiss();
      DebugLog.Log("Hiding progressDialog");
      AlertDialog.Builder alert = new AlertDialog.Builder(ZenraDorApp.CurrentActivity);
      alert.SetTitle("Setup Error");
      alert.SetMessage(message);
      alert.SetCancelable(false);
      alert.SetPositiveButton("Ok", (senderAlert, args) =>
      {
        DebugLog.Log("Ok clicked");
        DebugLog.Log("The currentActivity is " + ZenraDorApp.CurrentActivity);
        if (ZenraDorApp.CurrentActivity is SetupView)
        {
          DebugLog.Log("Close Activity - CUrrent activity is SetupView");
          ((SetupView) ZenraDorApp.CurrentActivity).CloseActivity();
        }
        else
        {
          DebugLog.Log("Entered else so currentActivity is not setupview");
          Intent mainActivityIntent = new Intent(Application.Context, typeof(MainView));
          mainActivityIntent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
          Application.Context.StartActivity(mainActivityIntent);
        }
      });
      Dialog dialog = alert.Create();
      dialog.Show();
      DebugLog.Log("- ShowErrorAlert");
    }

    /// <summary>
    /// Unlike ShowErrorAlert, this leaves any progress dialog as it is. Next opens the provider
    /// step, and Cancel only acts when the current activity is SetupView.
    /// </summary>
    public static void setupError (string message)
    {
      AlertDialog.Builder alert = new AlertDialog.Builder(ZenraDorApp.CurrentActivity);
      alert.SetTitle("Setup Error");
      alert.SetMessage(message);
      alert.SetCancelable(false);
      alert.SetPositiveButton("Next", (senderAlert, args) =>
      {
        if (ZenraDorApp.CurrentActivity is SetupView)
        {
          SetupHelper.ShowProvider();
        }
        else
        {
          // If the current activity is not SetupView, a new SetupView is started instead of the
          // provider step.
          Intent intent = new Intent(Application.Context, typeof(SetupView));
          intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
          Application.Context.StartActivity(intent);
        }
      });
      alert.SetNegativeButton("Cancel", (senderAlert, args) =>
      {
        if (ZenraDorApp.CurrentActivity is SetupView)
        {
          ((SetupView) ZenraDorApp.CurrentActivity).CloseActivity();
        }
      });
      Dialog dialog = alert.Create();
      dialog.Show();
      DebugLog.Log("- setupError");
    }


    /// <summary>
    /// Does nothing when the current activity is not a SetupView.
    /// </summary>
    public static void ShowProvider ()
    {
      var currentActivity = ZenraDorApp.CurrentActivity;

      if (currentActivity is SetupView)
      {
        ((SetupView) currentActivity).ShowProviderWithDOBFragment();
      }
    }


    /// <summary>
    /// Saves one dictionary through PreferenceHelper.Store, marking the device as configured in SIM
    /// mode along with the operator name.
    /// </summary>
    private static void StoreInPreferences ()
    {
      DebugLog.Log("+ StoreInPreferences");
      Dictionary<string, object> preferences = new Dictionary<string, object>();
      preferences.Add("operator", SetupHelper.GetTelcoOperator());
      preferences.Add("username", "");
      preferences.Add("configured", true);
      preferences.Add("simmode", true);
      // The "D" format is the culture's long date pattern, so the stored text changes with device
      // locale.
      preferences.Add("configdate", DateTime.Today.ToString("D"));
      PreferenceHelper.Store(preferences);
      DebugLog.Log("- StoreInPreference");
    }

    /// <summary>
    /// Returns the operator name that the TelephonyManager reports, not an ISO code. This needs a
    /// non-null current activity to reach the system service.
    /// </summary>
    public static string GetTelcoOperator ()
    {
      TelephonyManager mTelephonyMgr =
        (TelephonyManager) ZenraDorApp.CurrentActivity.GetSystemService(Context.TelephonyService);
      string isoCode = mTelephonyMgr.NetworkOperatorName;

      return isoCode;
    }

    public static string MakeTandCText ()
    {
      string tandc =
        "https://www.wireless-terms.example/wireless-at-sg/terms-and-conditions-of-use";
      // The text is HTML so that Html.FromHtml can turn it into a clickable link, and &amp; shows
      // as a plain ampersand.
      string str = "By continuing to set up for SIM login, you agree to the <a href=\"" + tandc +
                   "\">terms &amp; conditions</a> of your SIM card provider.";
      return str;
    }

    public static void SimTandCDialog ()
    {
      customDialog = new TandCDialog(ZenraDorApp.CurrentActivity);
      customDialog.Show();

      // Handlers are attached after Show because Show runs OnCreate, which fills the static button
      // and text fields. Before that, these fields would be null or still point at an earlier
      // dialog's views.
      TandCDialog.agree.Click += Agree_Click;
      TandCDialog.cancel.Click += Cancel_Click;
      TandCDialog.textView.SetText(Html.FromHtml(MakeTandCText()), Android.Widget.TextView.BufferType.Spannable);
    }

    public static void Cancel_Click (object sender, EventArgs e)
    {
      customDialog.Dismiss();
      if (ZenraDorApp.CurrentActivity is SetupView)
      {
        ((SetupView) ZenraDorApp.CurrentActivity).CloseActivity();
      }
    }

    public static void Agree_Click (object sender, EventArgs e)
    {
      customDialog.Dismiss();
      // Setup goes on only when WifiHelper reports the patch check as true. Otherwise the user
      // gets the error dialog that leads to the provider step.
      bool android11SGWifiPatchAvailable = WifiHelper.CheckApplicablePatch();
      if (android11SGWifiPatchAvailable)
        TryAKASimSetup();
      else
        setupError(Common.Helper.ErrorManager.ANDROID11_EXCEPTION);
    }
  }
}
