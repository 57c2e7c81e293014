/*
 * Starts the desktop app: sets the Spire license, hooks exception handlers for the UI thread and
 * the app domain, enables skins and visual styles, then runs the login form's message loop.
 */
using System;
using System.Windows.Forms;

using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Threading;

namespace lormeza
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {


            Spire.License.LicenseProvider.SetLicenseKey("YOUR_SPIRE_LICENSE_KEY");


            Application.ThreadException += Application_ThreadException;

            // Automatic lets the application config decide whether UI-thread exceptions go to
            // ThreadException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            BonusSkins.Register();

            SkinManager.EnableFormSkins();

            // These two calls must come before any window is created, so they sit just ahead of
            // Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLogin());

        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            System.Diagnostics.Trace.WriteLine("Application_ThreadException " + e.Exception.Message);
            MessageBox.Show("Application_ThreadException " + e.Exception.Message);
        }


        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            System.Diagnostics.Trace.WriteLine("CurrentDomain_UnhandledException " + ((Exception)e.ExceptionObject).Message);

            // IsTerminating shows whether the process will end after this handler returns.
            MessageBox.Show("CurrentDomain_UnhandledException " + ((Exception)e.ExceptionObject).Message + " Is Terminating: " + e.IsTerminating.ToString());
        }

    }
}
