using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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

        public static string NewDefaultSession()
        {
            string csPath = NewDbPath();
            Session.DefaultSession.ConnectionString = AccessConnectionProvider.GetConnectionString(csPath, "", "");
            return csPath;
        }
    }

    /// <summary>
    /// Answers the modal dialogs and message boxes that a job opens, as a user would: a timer on
    /// the UI thread finds the newest open modal form and hands it to the test's answer.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer m_cTimer = new Timer();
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
