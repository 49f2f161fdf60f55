/*
 * Application entry point. It sets skins and an Italian culture, registers modules, checks
 * activation and then starts a splash thread. While the splash runs, it opens the model database
 * into a session stored on the global MSDocument, ends the splash and runs frmMain. m_cThread,
 * g_Document and m_gMainForm are shared statics; EndSplash and SetMainPanelLocation depend on them
 * being set by Main.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Security;
using System.Drawing;
using System.Globalization;

using Microsoft.Win32;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.Xpo;

using MasterShock.MSSupport;
using MasterShock.BaseModule;

using MasterActivationKeyCode;

namespace MasterShock
{
    static class Program
    {
        /// <summary>
        /// The status texts are timed: the pauses add up to 6000 ms. EndSplash(true) waits for this
        /// sequence to finish.
        /// </summary>
        private static void AppVisSplasher()
        {
            Splasher.Show(typeof(frmSplash));
            Splasher.Status = "Creazione Vista Principale...";
            Thread.Sleep(1000);
            Splasher.Status = "Caricamento Files...";
            Thread.Sleep(1500);
            Splasher.Status = "Caricamento Plug/Ins...";
            Thread.Sleep(1500);
            Splasher.Status = "Caricamento...";
            Thread.Sleep(1000);
            Splasher.Status = "Inizializzazione MasterShock";
            Thread.Sleep(1000);
        }

        public static Thread m_cThread;

        public static MSDocument g_Document = null;

        public static frmMain m_gMainForm = null;

        [STAThread]
        static void Main()
        {
            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();

            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it");

            // The culture is rebuilt with user overrides off, so settings from the Windows control
            // panel do not apply. The decimal separator becomes a comma, there is no group
            // separator and there are six decimals, so 1234.5 formatted with "N" gives
            // "1234,500000".
            CultureInfo culture = new CultureInfo(CultureInfo.CurrentCulture.Name, false);
            DevExpress.Skins.SkinManager.EnableFormSkins();

            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = "";

            culture.NumberFormat.NumberDecimalDigits = 6;

            System.Threading.Thread.CurrentThread.CurrentCulture = culture;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ModulesRegistration.Register();

            // If activation fails, the program exits before the splash thread or the database
            // session is created.
            if(VerifyLicense() == false) return;
            
            m_cThread = new Thread(new ThreadStart(AppVisSplasher));
            m_cThread.Start();

            try
            {                
                g_Document = new MSDocument();

                MSDbMng cDbMng = new MSDbMng();
                // The database path is built from the executable's folder, so the modelli folder
                // must sit beside the program.
                string csDbPath = Application.StartupPath + @"/modelli/SC_VIBR.mdb";

                Session cSession = null;

                // The splash would cover the message of a missing file and stay: it ends first.
                if(!System.IO.File.Exists(csDbPath)) EndSplash(false);

                // The last argument and the failure message belong to MSDbMng. On false, Main
                // returns and no main form is created.
                if(cDbMng.InitAccess(csDbPath, out cSession, true) == false) return;

                g_Document.CSessionModelli = cSession;
            }
            catch(Exception exc)
            {
                EndSplash(false);
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                return;
            }

            // The splash is ended only on the success path, before frmMain is built, so the two
            // windows never exist at the same time.
            EndSplash(true);
            m_gMainForm = new frmMain();
            
            Application.Run(m_gMainForm);
        }

        private static bool VerifyLicense()
        {
            try
            {
                // Returns false when the activation check fails. Any exception is shown in a
                // message box and then rethrown to Main.
                if (EutronModule.CheckActivation(57, 1, ProductType.MasterSizebytes, 
                                                 @"Software\Melbelix Group\MasterShock\CurrentVersion",
                                                 @"SOFTWARE\Microsoft\Windows\MS2.00Inch\DataInst") == false)
                    return false;

                return true;               
            }
            catch(Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message,"MasterShock");
                throw exc;
            }          
        }

        #region utilities...

        /// <summary>
        /// Ends the splash after its status texts (bWait) or at once. Mono's text drawing
        /// (libgdiplus with Pango) crashes when two threads measure text at once, so no other
        /// window is built while the splash is up.
        /// </summary>
        public static void EndSplash(bool bWait)
        {
            if(m_cThread != null && m_cThread.IsAlive)
            {
                // Abort skips the remaining status texts. Join then makes sure the thread has
                // stopped before Splasher.Close runs.
                if(!bWait) m_cThread.Abort();
                m_cThread.Join();
            }
            Splasher.Close();
        }

        public static void SetMainPanelLocation()
        {
            if(m_gMainForm == null) return;
            try
            {
                Point p = new Point();

                // Centres the container inside the host. For example, a host 1000 wide and a
                // container 600 wide give X = 200. A container larger than the host gets a
                // negative offset.
                p.X = (m_gMainForm.m_cPnlHost.Width - m_gMainForm.m_cPnlContainer.Size.Width)/2;
                p.Y = (m_gMainForm.m_cPnlHost.Height - m_gMainForm.m_cPnlContainer.Size.Height)/2;

                m_gMainForm.m_cPnlContainer.Location = p;
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message,"MasterShock");
            }
        }

        #endregion
    }
}
