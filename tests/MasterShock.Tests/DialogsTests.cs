/*
 * Drives the real dialogs modally, the way a user would. Each test opens a form with ShowDialog
 * and passes answer actions that fill fields by control name and click buttons, used in turn as
 * forms and message boxes come up. A click is queued with BeginInvoke and raised through the
 * control's protected OnClick or OnDoubleClick, so an answer finishes before the window it opens
 * needs the next answer. The constructor makes a saved case current in Program.g_Document, and
 * NewJob saves a job through the job dialog so that the client and company dialogs have a job to
 * link to. Results are checked both on the form, through BValid, and in the database, through the
 * managers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MasterShock.MSDb;
using MasterShock.MSForm.MSCommittente;
using MasterShock.MSForm.MSImpresa;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;
using MasterShock.MSForm.MSLavoro;
using MasterShock.MSForm.MSLavoro.MSLavoroMng;
using MasterShock.MSForm.MSMng;
using Xunit;

namespace MasterShock.Tests
{
    /// <summary>The job, client, company, worker and qualification dialogs, opened as the
    /// work view opens them on a current case.</summary>
    public class DialogsTests
    {
        public DialogsTests()
        {
            TestSupport.StartBehindLicence();
            // The case as the home view saves it and makes it current.
            tblPratica cPratica = null;
            // Each dialog below links what it saves to this current case, so the case must be set
            // before any dialog opens.
            Assert.True(new MSPraticaMng { CsNome = "Pratica 1" }.SavePratica(ref cPratica));
            Program.g_Document.CCurPratica = cPratica;
        }

        static T C<T>(Form f, string csName) where T : Control
        {
            // Controls.Find searches all nested controls, and the first match is taken. A missing
            // name throws an index error and a wrong type throws an invalid cast, so the test
            // fails at that spot.
            return (T)f.Controls.Find(csName, true)[0];
        }

        static void Fill(Form f, params string[] aNameText)
        {
            // Arguments come in name, text pairs: ("m_cTxtOggetto", "Scavo") sets that control's
            // Text to Scavo. An odd count throws on the missing text.
            for (int i = 0; i < aNameText.Length; i += 2) C<Control>(f, aNameText[i]).Text = aNameText[i + 1];
        }

        /// <summary>Clicks a button or link once the answer has returned, so that a dialog or
        /// message box it opens is answered next.</summary>
        static void Click(Form f, string csName, string csOn = "OnClick")
        {
            Control c = C<Control>(f, csName);
            // csOn names a protected Control method, OnClick by default or OnDoubleClick, which
            // raises the same event a mouse action would. It is found on Control and invoked by
            // reflection on the named control.
            f.BeginInvoke((Action)(() => typeof(Control).GetMethod(csOn, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty })));
        }

        static List<string> Show(Form cForm, params Action<Form>[] aAnswers)
        {
            using (DialogAnswerer cAnswer = new DialogAnswerer(aAnswers))
            {
                // ShowDialog blocks until the form closes, so by the time Messages is read every
                // answer has run and each message box text is recorded.
                cForm.ShowDialog();
                return cAnswer.Messages;
            }
        }

        /// <summary>The job that the work view asks for on a new case.</summary>
        static tblLavoro NewJob()
        {
            // Saving with only the subject filled is enough for the dialog to create the job and
            // make it the document's current job, as the next line checks.
            Show(new MSLavoroFrm(Program.g_Document.CCurLavoro), f => { Fill(f, "m_cTxtOggetto", "Scavo"); Click(f, "m_cBtnSave"); });
            Assert.NotNull(Program.g_Document.CCurLavoro);
            return Program.g_Document.CCurLavoro;
        }

        static string[] Texts(Form f, params string[] aNames)
        {
            return aNames.Select(cs => C<Control>(f, cs).Text).ToArray();
        }

        [Fact]
        public void JobDataAreSavedForTheCaseAndShownAgain()
        {
            MSLavoroFrm cFrm = new MSLavoroFrm(Program.g_Document.CCurLavoro);
            Show(cFrm, f =>
            {
                Fill(f, "m_cTxtOggetto", "Rifacimento tetto", "m_cTxtComune", "Prato", "m_cTxtProv", "PO", "m_cTxtLuogo", "Via Roma 1");
                // The date is set through the DateTime property, because a DateEdit holds a value
                // rather than plain text.
                C<DateEdit>(f, "m_cTxtData").DateTime = new DateTime(2026, 3, 2);
                Click(f, "m_cBtnSave");
            });
            // After Save, BValid is true, and the manager loads this same job for the current
            // case, which proves the job was linked to the case.
            Assert.True(cFrm.BValid);
            tblLavoro cLavoro = Program.g_Document.CCurLavoro;
            Assert.Same(cLavoro, new MSLavoroMng().LoadLavoroByPratica(Program.g_Document.CCurPratica));
            Assert.Equal(new DateTime(2026, 3, 2), cLavoro.m_cData);

            // Opened anew it shows what was saved; a change cancelled with Escape is not saved.
            string[] aShown = null;
            cFrm = new MSLavoroFrm(cLavoro);
            Show(cFrm, f =>
            {
                aShown = Texts(f, "m_cTxtOggetto", "m_cTxtComune", "m_cTxtProv", "m_cTxtLuogo");
                Fill(f, "m_cTxtOggetto", "Altro");
                Message m = new Message();
                // Escape is sent through the form's protected ProcessCmdKey, invoked by reflection
                // with an empty Message, the same way a real key press would reach it.
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { m, Keys.Escape });
            });
            Assert.Equal(new[] { "Rifacimento tetto", "Prato", "PO", "Via Roma 1" }, aShown);
            Assert.False(cFrm.BValid);
            Assert.Equal("Rifacimento tetto", cLavoro.m_csOggetto);
        }

        [Fact]
        public void AClientIsSavedLinkedToTheJobPickedAndDeleted()
        {
            tblLavoro cLavoro = NewJob();
            // A second client is saved directly, so the list holds two entries and one of them is
            // not tied to the job.
            new tblCommittente { m_csRagSociale = "Beta Srl", m_csCognome = "Zanella" }.Save();

            // The client saved from the dialog becomes the current client and is set as the
            // current job's m_cCommittente, which the next lines check.
            Show(new MSCommitFrm(), f => { Fill(f, "m_cTxtRagSoc", "Comune di Prato", "m_cTxtCognome", "Bianchi"); Click(f, "m_cBtnSave"); });
            tblCommittente cComm = Program.g_Document.CCurCommittente;
            Assert.Equal("Comune di Prato", cComm.m_csRagSociale);
            Assert.Same(cComm, cLavoro.m_cCommittente);

            // Opened anew: the job's client is shown, the list sorted by surname; picking the
            // other shows it; deleting it asks first, then it drops out of the list.
            string[] aShown = null, aList = null;
            int nLeft = 0;
            // Four answers are used in turn: read the fields and pick in the list, read the picked
            // client and delete it, confirm with Yes, then count the remaining rows and close.
            List<string> aMsg = Show(new MSCommitFrm(),
                f =>
                {
                    aShown = Texts(f, "m_cTxtRagSoc", "m_cTxtCognome");
                    GridView cView = (GridView)C<GridControl>(f, "m_cGCCommitt").MainView;
                    aList = Enumerable.Range(0, cView.RowCount).Select(i => ((tblCommittente)cView.GetRow(i)).m_csCognome).ToArray();
                    // Row 1 of the surname-sorted list is Zanella, the Beta Srl client, so the
                    // next answer should read Beta Srl in the company-name field.
                    cView.FocusedRowHandle = 1;
                    Click(f, "m_cGCCommitt", "OnDoubleClick");
                },
                f => { aShown = aShown.Concat(Texts(f, "m_cTxtRagSoc")).ToArray(); Click(f, "m_cLblDelComm"); },
                DialogAnswerer.Press("Yes"),
                f => { nLeft = ((GridView)C<GridControl>(f, "m_cGCCommitt").MainView).RowCount; Click(f, "m_cBtnClose"); });
            Assert.Equal(new[] { "Comune di Prato", "Bianchi", "Beta Srl" }, aShown);
            Assert.Equal(new[] { "Bianchi", "Zanella" }, aList);
            Assert.Equal(1, nLeft);
            Assert.Equal(new[] { "Sicuro di volere eliminare il committente selezionato? " }, aMsg);
            // Deletion keeps the row and sets Zanella's state to Disattivo.
            Assert.Equal((int)tblCommittente.cStato.Disattivo, new XPCollection<tblCommittente>().Single(c => c.m_csCognome == "Zanella").m_nStato);
        }

        /// <summary>The answers that add a worker through the company dialog.</summary>
        static Action<Form>[] AddWorker(string csNome, string csCognome)
        {
            // Two answers: the first clicks the company dialog's insert link, and the second fills
            // the worker dialog that link opens and saves it.
            return new Action<Form>[]
            {
                f => Click(f, "m_cLblInsLav"),
                f => { Fill(f, "m_cTxtNome", csNome, "m_cTxtCognome", csCognome); Click(f, "m_cBtnSave"); }
            };
        }

        [Fact]
        public void ACompanyWithTwoWorkersIsSavedLinkedToTheJobAndShownAgain()
        {
            tblLavoro cLavoro = NewJob();
            Action<Form> fill = f => Fill(f, "m_cTxtSetProdImp", "Edilizia", "m_cTxtRagSocImp", "Alfa Costruzioni");
            // A worker dialog closed from its title bar adds nobody.
            Action<Form>[] aClosed = { f => Click(f, "m_cLblInsLav"), f => f.Close() };
            // The answers run in this order: company fields, Rossi, a worker dialog closed
            // unsaved, Verdi, then Save. Assert.Empty confirms that no message box appeared during
            // the whole run.
            Assert.Empty(Show(new MSImpresFrm(), new[] { fill }.Concat(AddWorker("Mario", "Rossi")).Concat(aClosed).Concat(AddWorker("Luca", "Verdi"))
                .Concat(new Action<Form>[] { f => Click(f, "m_cBtnSave"), f => f.Close(), f => f.Close() /* a message that should not come, and the dialog it leaves open */ }).ToArray()));

            tblImpresa cImpresa = new MSImpresaMng().LoadImpreseByLavoro(cLavoro);
            Assert.Equal("Alfa Costruzioni", cImpresa.m_csRagSoc);
            Assert.Same(cImpresa, Program.g_Document.CCurImpresa);
            int nCnt;
            Assert.True(new MSImpresaMng().GetCntLavoratoriByImpresa(cImpresa, out nCnt));
            // The count is two, not three, because the worker dialog closed from the title bar
            // added nobody.
            Assert.Equal(2, nCnt);

            string[] aShown = null;
            int nRows = 0;
            Show(new MSImpresFrm(), f =>
            {
                aShown = Texts(f, "m_cTxtSetProdImp", "m_cTxtRagSocImp");
                nRows = ((GridView)C<GridControl>(f, "m_cGCLavoratori").MainView).RowCount;
                // Saving again without changes must not create a second company or change the
                // link, as the check below shows.
                Click(f, "m_cBtnSave");
            });
            Assert.Equal(new[] { "Edilizia", "Alfa Costruzioni" }, aShown);
            Assert.Equal(2, nRows);
            // Saved again, it stays the job's company.
            Assert.Same(cImpresa, new MSImpresaMng().LoadImpreseByLavoro(cLavoro));
        }

        [Fact]
        public void ACompanyWithoutWorkersIsRefused()
        {
            NewJob();
            MSImpresFrm cFrm = new MSImpresFrm();
            // Saving with no worker shows the warning, OK dismisses it, and the dialog stays open
            // until Close is clicked.
            List<string> aMsg = Show(cFrm,
                f => { Fill(f, "m_cTxtSetProdImp", "Edilizia", "m_cTxtRagSocImp", "Alfa Costruzioni"); Click(f, "m_cBtnSave"); },
                DialogAnswerer.Press("OK"),
                f => Click(f, "m_cBtnClose"));
            Assert.Equal(new[] { "Inserire almeno un operaio per l'impresa!!!" }, aMsg);
            // The refusal leaves BValid false and writes no company row at all.
            Assert.False(cFrm.BValid);
            Assert.Empty(new XPCollection<tblImpresa>());
        }

        [Fact]
        public void AWorkersQualificationIsChosenFromOneAddedThroughTheQualificationDialog()
        {
            // A new worker, as the company dialog opens it.
            MSLavortFrm cFrm = new MSLavortFrm(null);
            string[] aOffered = null;
            // Three answers: fill the worker and press the qualification button; in the
            // qualification dialog, whose name field is also m_cTxtNome, fill it and Save; then
            // back on the worker dialog, pick the new entry.
            Show(cFrm,
                f => { Fill(f, "m_cTxtNome", "Mario", "m_cTxtCognome", "Rossi"); Click(f, "m_cBtnQualif"); },
                f => { Fill(f, "m_cTxtNome", "Carpentiere"); Click(f, "m_cBtnSave"); },
                f =>
                {
                    LookUpEdit cLook = C<LookUpEdit>(f, "m_cLKQualif");
                    XPCollection<tblQualifica> cList = (XPCollection<tblQualifica>)cLook.Properties.DataSource;
                    aOffered = cList.Select(q => q.m_csNome).ToArray();
                    // The lookup's EditValue is the qualification's Oid, not its name.
                    cLook.EditValue = cList[0].Oid;
                    Click(f, "m_cBtnSave");
                });
            Assert.Equal(new[] { "Carpentiere" }, aOffered);
            Assert.True(cFrm.BValid);
            tblLavoratore cLav = cFrm.CLavoratore;
            // Both the reference m_cQualifica and the text copy m_csQualifica carry the chosen
            // name.
            Assert.Equal(new[] { "Mario", "Rossi", "Carpentiere", "Carpentiere" }, new[] { cLav.m_csNome, cLav.m_csCognome, cLav.m_cQualifica.m_csNome, cLav.m_csQualifica });
            Assert.Equal((int)tblLavoratore.cStato.Attivo, cLav.m_nStato);
            // The worker dialog only hands back the worker through CLavoratore, so nothing is
            // written to the worker table.
            Assert.Empty(new XPCollection<tblLavoratore>());
        }
    }
}
