/*
 * Keeps the registration model passed in by SetupView.ShowTNCFragment and leaves creation and view
 * inflation to the base Fragment.
 */
using Android.OS;
using Android.Views;
using MIRINOR.Common;
using MIRINOR.Common.Model;
using AndroidX.Fragment.App;

namespace MIRINOR.Droid.Views
{
    public class SetupTNCFrag : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Set only through the constructor; nothing else in this class reads it.
        /// </summary>
        UserRegistrationModel registration;

        public SetupTNCFrag(UserRegistrationModel model)
        {
            registration = model;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
