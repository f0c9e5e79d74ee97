/*
 * Starts the WinForms application. It routes UI-thread exceptions, sets the Polish UI culture,
 * reads one command-line flag, configures DevExpress skins and editors, clears the XPO defaults
 * and enables TLS protocols before running the main window. Exceptions on the UI thread reach
 * Application_ThreadException. Anything that escapes Main's setup or run is caught in Main itself.
 * Both paths show the same error-report window, filled with the exception message and the
 * exception.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.CompilerServices;
using Allemex.Dodatki;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Xpo;
using Allemex.Dodatki.GUI;
using System.Threading;
using DevExpress.XtraEditors;
using System.Net;

namespace CYVETO
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia głównego w aplikacji.
        /// </summary>
        [STAThread, MethodImpl(MethodImplOptions.NoInlining)]
        static void Main()
        {
            try
            {
                // Must come before any window is created, so UI-thread exceptions raise
                // ThreadException instead of ending the process.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                // Only the UI culture changes; CurrentCulture, which drives number and date
                // formatting, is left as it is.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
                string[] Parametry = System.Environment.GetCommandLineArgs();
                // Only the first argument after the executable path is checked, with a
                // case-sensitive substring match: "/UPDATEALL" and "-UPDATEALLX" both set the
                // flag, "/updateall" does not.
                if (Parametry.Length > 1)
                {
                    if (Parametry[1].Contains("UPDATEALL") == true) Moduly.AktualizujBazy = true;
                }

                SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck = true;
                
                DevExpress.XtraEditors.WindowsFormsSettings.ColumnFilterPopupMode = DevExpress.XtraEditors.ColumnFilterPopupMode.Excel;
                SkinManager.EnableMdiFormSkins();
                SkinManager.EnableFormSkins();
                BonusSkins.Register();


                // SetCompatibleTextRenderingDefault throws if a window already exists, so both
                // calls stay ahead of any form.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Starts with no default data layer or session.
                XpoDefault.DataLayer = null;
                XpoDefault.Session = null;
                Allemex.Projektowanie.GeneratorWydrukow.UdostepnijWydruki();

                DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;

                // The OR of flags enables all four protocols for connections made through
                // ServicePointManager.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                Allemex.Dodatki.Moduly.Zglaszajacy = new Allemex.Dodatki.ViewModel.DaneZglaszajacego();

                Application.Run(new OknoGlowne());
            }
            catch (Exception ex)
            {
                var Parametry = System.Environment.GetCommandLineArgs();
                string ConfigurationFile = Path.Combine(Environment.CurrentDirectory, Parametry[0]);
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationFile);
                // By this point Application.Run has ended, so ShowDialog runs its own message loop
                // to display the error.
                using (Zgloszenie_Okno Blad = new Zgloszenie_Okno())
                {
                    Blad.vModel.Komunikat = ex.Message;
                    Blad.vModel.DodajWartosc(ex);
                    Blad.ShowDialog();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Runs on the UI thread; once the dialog closes, the application keeps running.
            using (Zgloszenie_Okno Blad = new Zgloszenie_Okno())
            {
                Blad.vModel.Komunikat = e.Exception.Message;
                Blad.vModel.DodajWartosc(e.Exception);
                Blad.ShowDialog();
            }
        }
    }
}
