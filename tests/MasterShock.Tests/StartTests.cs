/*
 * Drives the program's start and its home view the way a user would, using the static state that
 * TestSupport prepares. Each test opens the main window through OpenHome, which stores it in
 * m_cMain, and xUnit's call to Dispose after each test releases it. Events are raised through
 * Control's protected On… methods. Modal dialogs are answered by DialogAnswerer queues, whose
 * answers must be given in the order the dialogs open. The tests cover how Main ends, the splash
 * screen and centring, the exit question, the refusal of a models file that does not exist, and
 * creating a case and reopening it after a restart.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MasterShock.MSDb;
using MasterShock.BaseModule;
using MasterShock.MSCommon;
using MasterShock.MSForm.MSHome;
using Xunit;

namespace MasterShock.Tests
{
    /// <summary>The start and the home view with the case dialog.</summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Left null by tests that never open the home view, which is why Dispose checks it.
        /// </summary>
        frmMain m_cMain;

        public void Dispose()
        {
            // Disposed, not closed: closing asks a question.
            if (m_cMain != null) m_cMain.Dispose();
            // Program.m_gMainForm is static, so it is cleared here to keep the next test from
            // finding this test's disposed window.
            Program.m_gMainForm = null;
        }

        static Control Find(Control cParent, string csName)
        {
            // Searches all nested controls and takes the first match; a name with no match throws
            // IndexOutOfRangeException on the empty array.
            return cParent.Controls.Find(csName, true)[0];
        }

        /// <summary>What a mouse click (or double click) on the control raises.</summary>
        static void Raise(Control cCtrl, string csOn)
        {
            // OnClick and OnDoubleClick are protected on Control, so they are reached by
            // reflection; csOn must name an instance method of Control that takes one EventArgs.
            typeof(Control).GetMethod(csOn, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cCtrl, new object[] { EventArgs.Empty });
        }

        static BaseModule.BaseModule Module(string csName)
        {
            // Returns the module registered under that name.
            return ModuleInfoCollection.Instance[csName].CModule;
        }

        MSHomeView OpenHome()
        {
            m_cMain = TestSupport.OpenMainWindow();
            // The home module is fetched only after the window is shown, and it is cast to the
            // home view type.
            return (MSHomeView)Module("MSHomeView");
        }

        static GridView CaseList(MSHomeView cHome)
        {
            // The home view's case grid; its MainView is cast to GridView to read rows and set
            // focus.
            return (GridView)((GridControl)Find(cHome, "m_cGCPratiche")).MainView;
        }

        /// <summary>The wizard's dialogs that the work view opens on a case with missing data, cancelled.</summary>
        static Action<Form> Cancel(string csForm)
        {
            return f =>
            {
                // Checks that the dialog is the expected wizard step before cancelling it, so a
                // change in the wizard's order is caught.
                Assert.Equal(csForm, f.GetType().Name);
                ((Button)Find(f, "m_cBtnClose")).PerformClick();
            };
        }

        static bool WaitFor(Func<bool> bDone)
        {
            // Polls every 20 ms for up to 10 seconds.
            Stopwatch cWatch = Stopwatch.StartNew();
            while (!bDone() && cWatch.ElapsedMilliseconds < 10000) Thread.Sleep(20);
            // Checked once more, so a condition met right at the timeout still counts; returns
            // false otherwise.
            return bDone();
        }

        static Form Splash()
        {
            // Returns the first open splash form, or null once none is open.
            foreach (Form f in Application.OpenForms) if (f is frmSplash) return f;
            return null;
        }

        [Fact]
        public void MainEndsQuietlyAtTheLicenceCheck()
        {
            // Clears static state left by earlier tests, so the nulls checked afterwards can only
            // come from Main.
            Program.g_Document = null;
            Program.m_cThread = null;
            Program.m_gMainForm = null;
            // Counts the open forms first, so the equality afterwards shows that Main left no
            // window open.
            int nForms = Application.OpenForms.Count;

            // Main is private and static, so it is invoked by reflection with no arguments.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Assert.Null(Program.m_cThread);
            Assert.Null(Program.g_Document);
            Assert.Null(Program.m_gMainForm);
            Assert.Equal(nForms, Application.OpenForms.Count);
        }

        [Fact]
        public void SplashShowsItsStatusAndEndsBeforeTheMainWindowOpensOnTheHomeViewCentred()
        {
            TestSupport.StartBehindLicence();
            // Shows the splash on its own thread, as Main does, and sets its status text there.
            Program.m_cThread = new Thread(() => { Splasher.Show(typeof(frmSplash)); Splasher.Status = "Caricamento Files..."; });
            Program.m_cThread.Start();
            // The thread runs asynchronously, so the test waits until the form exists and its
            // label shows the status.
            Assert.True(WaitFor(() => Splash() != null && Find(Splash(), "m_cLblStatus").Text == "Caricamento Files..."));

            // What Main does before the main window.
            Program.EndSplash(true);
            Assert.Null(Splash());

            MSHomeView cHome = OpenHome();
            Assert.NotNull(m_cMain.Icon);
            Assert.True(cHome.Visible);
            Assert.Same(m_cMain.m_cPnlContainer, cHome.Parent);
            // The container is expected to be centred in the host: for example, a 1000×700 host
            // with an 800×600 container leaves 200×100 free, giving a location of (100,50);
            // integer division rounds down.
            Size cFree = m_cMain.m_cPnlHost.Size - m_cMain.m_cPnlContainer.Size;
            Assert.Equal(new Point(cFree.Width / 2, cFree.Height / 2), m_cMain.m_cPnlContainer.Location);
        }

        [Fact]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            TestSupport.StartBehindLicence();
            OpenHome();
            DialogAnswerer cAnswer;
            // Close runs inside the using, so the answerer's timer presses No while the message
            // box is modal.
            using (cAnswer = new DialogAnswerer(DialogAnswerer.Press("No")))
                m_cMain.Close();
            Assert.Equal(new[] { "Sicuro di volere uscire da MasterShock?" }, cAnswer.Messages);
            Assert.True(m_cMain.Visible);

            using (new DialogAnswerer(DialogAnswerer.Press("Yes")))
                m_cMain.Close();
            // Either outcome is accepted after Yes: the window is disposed or hidden.
            Assert.True(m_cMain.IsDisposed || !m_cMain.Visible);
        }

        [Fact]
        public void MissingModelsFileIsRefused()
        {
            Session cSession;
            DialogAnswerer cAnswer;
            using (cAnswer = new DialogAnswerer(DialogAnswerer.Press("OK")))
                Assert.False(new MSSupport.MSDbMng().InitAccess(TestSupport.NewDbPath(), out cSession, true));
            Assert.Equal(new[] { "Il file Access selezionato non esiste" }, cAnswer.Messages);
        }

        [Fact]
        public void NewCaseOpensTheWorkViewAndIsListedAlsoAfterARestart()
        {
            TestSupport.StartBehindLicence();
            MSHomeView cHome = OpenHome();
            Action<Form> cTypeNameAndSave = f =>
            {
                // "Pratica 1" is the default name proposed for the first case in the fresh
                // database.
                Assert.Equal("Pratica 1", Find(f, "m_cTxtNome").Text);
                Assert.Equal(DateTime.Today, ((DateEdit)Find(f, "m_cTxtData")).DateTime.Date);
                Find(f, "m_cTxtNome").Text = "Cantiere Roma";
                ((Button)Find(f, "m_cBtnSave")).PerformClick();
            };
            // The job dialog closed from its title bar: a default job is saved all the same.
            Action<Form> cCloseJob = f => { Assert.Equal("MSLavoroFrm", f.GetType().Name); f.Close(); };
            // The answers follow the dialogs' order: the case, the job, then the three wizard
            // steps for client, company and workers.
            using (new DialogAnswerer(cTypeNameAndSave, cCloseJob, Cancel("MSCommitFrm"), Cancel("MSImpresFrm"), Cancel("MSLavorFrm")))
                Raise(Find(cHome, "m_cLnkNuova"), "OnClick");

            Assert.Equal("Cantiere Roma", Program.g_Document.CCurPratica.m_csNome);
            Assert.NotNull(Program.g_Document.CCurLavoro);
            Assert.True(Module("MSMainOperView").Visible);
            Assert.False(cHome.Visible);

            new MSOpenView().OpenViewHome();
            // Back on the home view, the new case is expected in the grid's first row.
            Assert.Equal("Cantiere Roma", ((tblPratica)CaseList(cHome).GetRow(0)).m_csNome);

            // Restart: the default session reads its file again, a new document and main window.
            m_cMain.Dispose();
            Session.DefaultSession.ConnectionString = Session.DefaultSession.ConnectionString;
            Program.g_Document = new MSDocument();
            cHome = OpenHome();
            GridView cList = CaseList(cHome);
            // One row read back from the file shows that the case was saved, not only held in
            // memory.
            Assert.Equal(1, cList.RowCount);
            cList.FocusedRowHandle = 0;
            // Only the three wizard steps appear on reopening; the case and job dialogs do not,
            // because both were saved.
            using (new DialogAnswerer(Cancel("MSCommitFrm"), Cancel("MSImpresFrm"), Cancel("MSLavorFrm")))
                Raise(cList.GridControl, "OnDoubleClick");

            Assert.Equal("Cantiere Roma", Program.g_Document.CCurPratica.m_csNome);
            Assert.NotNull(Program.g_Document.CCurLavoro);
            Assert.True(Module("MSMainOperView").Visible);
        }

        [Fact]
        public void EmptyCaseNameIsRefusedAndNothingOpens()
        {
            TestSupport.StartBehindLicence();
            MSHomeView cHome = OpenHome();
            // Kept from the first answer so the third answer can check the same dialog.
            Form cDialog = null;
            Action<Form> cClearAndSave = f =>
            {
                cDialog = f;
                Find(f, "m_cTxtNome").Text = "";
                // Pressed after this answer returns, so the answerer sees the message it opens.
                f.BeginInvoke(new MethodInvoker(((Button)Find(f, "m_cBtnSave")).PerformClick));
            };
            Action<Form> cStillOpenThenCancel = f =>
            {
                // The refused save leaves the case dialog open.
                Assert.True(cDialog.Visible);
                ((Button)Find(cDialog, "m_cBtnClose")).PerformClick();
            };
            DialogAnswerer cAnswer;
            // The answers run in order: clear the name and save, acknowledge the message with OK,
            // then cancel the still open dialog.
            using (cAnswer = new DialogAnswerer(cClearAndSave, DialogAnswerer.Press("OK"), cStillOpenThenCancel))
                Raise(Find(cHome, "m_cLnkNuova"), "OnClick");

            Assert.Equal(new[] { "Il campo non può essere vuoto!!!" }, cAnswer.Messages);
            // Nothing was created: there is no current case, the list is empty and the home view
            // is still shown.
            Assert.Null(Program.g_Document.CCurPratica);
            Assert.Equal(0, CaseList(cHome).RowCount);
            Assert.True(cHome.Visible);
        }
    }
}
