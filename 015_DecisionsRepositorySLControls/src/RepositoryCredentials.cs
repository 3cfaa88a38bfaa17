using System;
using Decisions.Repository.SL.Controls;
using Decisions.RepositoryClient.Service;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Dialogs;
using TorveNor.SL;

namespace Decisions.Repository.SL
{
    /// <summary>
    /// The user's credentials for the repository server: when the client module has none that
    /// work, the credentials dialog (CredentialsControl) asks for them and hands them to the module
    /// (kept with the user's account when "Store credentials" is checked).
    /// </summary>
    internal static class RepositoryCredentials
    {
        /// <summary>Runs the action (on the UI thread) once the user has credentials that work; not at all when the user cancels.</summary>
        public static void Ensure(Action then)
        {
            SilverDispatcher.StartSafeThread(() =>
            {
                if (new RepositoryClientServiceClient().UserHasValidCredentialsForRepository(SilverServices.Context))
                    SilverDispatcher.Send(then);
                else
                    SilverDispatcher.Send(() => Ask(then));
            });
        }

        private static void Ask(Action then)
        {
            CredentialsControl control = new CredentialsControl();
            OKCancelDialog dialog = new OKCancelDialog();
            dialog.SetupDialog("Repository Credentials", "Your credentials for the repository server:", control);
            dialog.Closed += (s, e) =>
            {
                if (dialog.DialogResult != true)
                    return;
                string userName = control.txtUserName.Text;
                string password = control.txtPassword.Password;
                bool store = control.chkStore.IsChecked == true;
                SilverDispatcher.StartSafeThread(() =>
                {
                    new RepositoryClientServiceClient().UpdateUserCredentials(SilverServices.Context, userName, password, store);
                    Ensure(then);
                });
            };
            dialog.Show();
        }
    }
}
