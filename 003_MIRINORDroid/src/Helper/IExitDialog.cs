namespace MIRINOR.Droid.Helper
{
    /// <summary>
    /// A page that can be left through ExitDialogHelper's confirmation dialog; OnExitDialog runs
    /// when the user chooses Exit.
    /// </summary>
    public interface IExitDialog
    {
        void OnExitDialog();
    }
}
