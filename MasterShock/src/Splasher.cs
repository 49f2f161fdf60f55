using System;
using System.Threading;
using System.Windows.Forms;

namespace MasterShock
{
    /// <summary>
    /// Mostra lo splash screen su un proprio thread di interfaccia
    /// </summary>
    public static class Splasher
    {
        private static readonly object m_cLock = new object();
        private static Thread m_cThread = null;
        private static Form m_cForm = null;       // valorizzato mentre il form e' aperto
        private static bool m_bClose = false;     // Close richiesto (anche prima che il form sia pronto)
        private static string m_csStatus = string.Empty;

        /// <summary>
        /// Crea il form (un ISplashForm) e lo esegue su un nuovo thread STA
        /// </summary>
        public static void Show(Type cFormType)
        {
            lock (m_cLock)
            {
                if (m_cThread != null) return;
                m_cThread = new Thread(delegate() { RunForm(cFormType); });
                m_cThread.IsBackground = true;
                m_cThread.SetApartmentState(ApartmentState.STA);
                m_cThread.Start();
            }
        }

        private static void RunForm(Type cFormType)
        {
            Form cForm = (Form)Activator.CreateInstance(cFormType);
            cForm.Load += delegate
            {
                lock (m_cLock)
                {
                    // Close richiesto prima che il form fosse pronto
                    if (m_bClose) { cForm.BeginInvoke(new MethodInvoker(cForm.Close)); return; }
                    m_cForm = cForm;
                    ((ISplashForm)cForm).SetStatusInfo(m_csStatus);
                }
            };
            cForm.FormClosed += delegate { lock (m_cLock) { m_cForm = null; } };
            try
            {
                Application.Run(cForm);
            }
            finally
            {
                lock (m_cLock) { m_cForm = null; m_cThread = null; m_bClose = false; }
            }
        }

        /// <summary>
        /// Testo di stato mostrato dallo splash
        /// </summary>
        public static string Status
        {
            get { return m_csStatus; }
            set
            {
                lock (m_cLock)
                {
                    m_csStatus = value;
                    if (m_cForm == null) return;
                    ISplashForm cSplash = (ISplashForm)m_cForm;
                    m_cForm.BeginInvoke(new MethodInvoker(delegate { cSplash.SetStatusInfo(value); }));
                }
            }
        }

        /// <summary>
        /// Chiude lo splash da qualunque thread e ne attende la fine
        /// </summary>
        public static void Close()
        {
            Thread cThread;
            lock (m_cLock)
            {
                cThread = m_cThread;
                if (cThread == null) return;
                m_bClose = true;
                if (m_cForm != null) m_cForm.BeginInvoke(new MethodInvoker(m_cForm.Close));
            }
            if (cThread.IsAlive) cThread.Join();
        }
    }
}
