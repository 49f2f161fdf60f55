using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

// The program keeps its state in statics (Program.g_Document, the default session): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MasterShock.Tests
{
    /// <summary>
    /// Sets up what Main does behind the licence check: a document, the models session on a copy
    /// of modelli/SC_VIBR.mdb and the default session on a fresh file.
    /// </summary>
    static class TestSupport
    {
        public static string NewDbPath()
        {
            return Path.Combine(Path.GetTempPath(), "mstest_" + Guid.NewGuid().ToString("N") + ".mdb");
        }

        /// <summary>
        /// What Program.Main does after the licence check, up to the main window: the Italian
        /// culture, the modules, the document, the models session on a copy of the shipped file
        /// and the default session on a fresh file.
        /// </summary>
        public static void StartBehindLicence()
        {
            CultureInfo culture = new CultureInfo("it-IT", false);
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = "";
            culture.NumberFormat.NumberDecimalDigits = 6;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");
            BaseModule.ModulesRegistration.Register();

            // The program reads its data files from Application.StartupPath, which under the test
            // host is the host's own folder: the shipped files are put there as the install does.
            foreach (string csFile in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modelli")))
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "modelli"));
                File.Copy(csFile, Path.Combine(Application.StartupPath, "modelli", Path.GetFileName(csFile)), true);
            }

            Program.g_Document = new MSDocument();
            string csModelli = NewDbPath();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modelli", "SC_VIBR.mdb"), csModelli);
            Session cSession;
            Assert.True(new MSSupport.MSDbMng().InitAccess(csModelli, out cSession, true));
            Program.g_Document.CSessionModelli = cSession;
            NewDefaultSession();
            Program.m_cThread = new Thread(() => { });
        }

        /// <summary>The main window as Main opens it (the splash thread is already over).</summary>
        public static frmMain OpenMainWindow()
        {
            Program.m_gMainForm = new frmMain();
            Program.m_gMainForm.Show();
            Application.DoEvents();
            return Program.m_gMainForm;
        }

        public static string NewDefaultSession()
        {
            string csPath = NewDbPath();
            Session.DefaultSession.ConnectionString = AccessConnectionProvider.GetConnectionString(csPath, "", "");
            return csPath;
        }
    }

    /// <summary>
    /// Answers the modal dialogs and message boxes that the program opens, as a user would: a timer on
    /// the UI thread finds the newest open modal form and hands it to the test's answer.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer m_cTimer = new System.Windows.Forms.Timer();
        private readonly Queue<Action<Form>> m_qAnswers = new Queue<Action<Form>>();
        public readonly List<string> Messages = new List<string>();

        public DialogAnswerer(params Action<Form>[] answers)
        {
            foreach (Action<Form> a in answers) m_qAnswers.Enqueue(a);
            m_cTimer.Interval = 150;
            m_cTimer.Tick += delegate
            {
                Form cForm = TopModal();
                if (cForm == null || m_qAnswers.Count == 0) return;
                m_cTimer.Stop();
                string csText = MessageText(cForm);
                if (csText != null) Messages.Add(csText);
                m_qAnswers.Dequeue()(cForm);
                m_cTimer.Start();
            };
            m_cTimer.Start();
        }

        static Form TopModal()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                if (Application.OpenForms[i].Modal && Application.OpenForms[i].Visible) return Application.OpenForms[i];
            return null;
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in a field).</summary>
        public static string MessageText(Form cForm)
        {
            FieldInfo f = cForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f == null ? null : (string)f.GetValue(cForm);
        }

        /// <summary>Presses the message box button with that text ("OK", "Sì", "No"...).</summary>
        public static Action<Form> Press(string csButton)
        {
            return cForm =>
            {
                FieldInfo f = cForm.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (Button b in (Button[])f.GetValue(cForm))
                    if (b != null && b.Text.Replace("&", "") == csButton) { b.PerformClick(); return; }
                throw new InvalidOperationException("no button " + csButton);
            };
        }

        public void Dispose()
        {
            m_cTimer.Stop();
            m_cTimer.Dispose();
        }
    }
}
