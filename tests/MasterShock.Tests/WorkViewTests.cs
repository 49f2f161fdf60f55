/*
 * Drives the work view (MSMainOperView) through its controls and the dialogs it opens. Each test
 * first opens a case through OpenCase, which sets m_cView; every V, Text and Totals call reads
 * that view's fields by reflection. Test data is built directly with the XPO persistent classes in
 * the default session (NewCase, ReadyCase, NewGroup). Results are checked in the view's labels, in
 * grid rows and in the database, sometimes through a second Session on the same file. Answers
 * nested inside another answer work because DialogAnswerer stops its timer while an answer runs,
 * so the inner answerer handles the dialog the answer opens.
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
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MasterShock.BaseModule;
using MasterShock.MSCommon;
using MasterShock.MSDb;
using MasterShock.MSDb.DbModello;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;
using MasterShock.MSForm.MSLavoro.MSLavoroMng;
using MasterShock.MSForm.MSMainOper;
using MasterShock.MSForm.MSMainOper.MSMng;
using MasterShock.MSForm.MSMng;
using Xunit;

namespace MasterShock.Tests
{
    /// <summary>The work view (MSMainOperView) and the dialogs it opens, driven through its controls.</summary>
    public class WorkViewTests : IDisposable
    {
        /// <summary>
        /// Set only by OpenCase; null before it, so V must not be used earlier.
        /// </summary>
        MSMainOperView m_cView;

        public WorkViewTests()
        {
            // xUnit creates a new instance for each test, so each test gets its own database files
            // and main window.
            TestSupport.StartBehindLicence();
            TestSupport.OpenMainWindow();
        }

        public void Dispose()
        {
            // Disposed rather than closed, so the exit question is never shown.
            Program.m_gMainForm.Dispose();
        }

        // ---- helpers ---------------------------------------------------------------------

        static T Get<T>(object o, string csField)
        {
            // Matches public or non-public instance fields by exact name; an unknown name makes
            // GetField return null and the call throw, and a wrong T throws on the cast.
            return (T)o.GetType().GetField(csField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        T V<T>(string csField) { return Get<T>(m_cView, csField); }

        /// <summary>Raises a control's event as the user's click or double click does.</summary>
        static void Raise(Control c, string csOn = "OnClick")
        {
            typeof(Control).GetMethod(csOn, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            // Lets queued window messages run, so anything the handler posts has happened before
            // the test reads state.
            Application.DoEvents();
        }

        /// <summary>A dialog's answer: fill it, then press the named button.</summary>
        static Action<Form> Press(string csButton, Action<Form> fill = null)
        {
            return f =>
            {
                // The fill runs first, so the dialog's fields are set before its button is
                // pressed.
                if (fill != null) fill(f);
                ((Button)f.Controls.Find(csButton, true)[0]).PerformClick();
            };
        }

        static T C<T>(Form f, string csName) where T : Control { return (T)f.Controls.Find(csName, true)[0]; }

        static tblPratica NewCase()
        {
            MSPraticaMng cMng = new MSPraticaMng();
            string csNome = null;
            // CreateNomePratica proposes the default name, which is then saved with today's date;
            // SavePratica hands the new case back through the ref parameter.
            cMng.CreateNomePratica(ref csNome);
            cMng.CsNome = csNome;
            cMng.CData = DateTime.Today;
            tblPratica cPratica = null;
            Assert.True(cMng.SavePratica(ref cPratica));
            return cPratica;
        }

        /// <summary>A case whose job has its client, its company with two workers (qualification
        /// "Muratore") and the default tree, the first worker already in the default group.</summary>
        static tblPratica ReadyCase()
        {
            tblPratica cPratica = NewCase();
            tblCommittente cComm = new tblCommittente { m_csRagSociale = "Comune di Prato" };
            cComm.Save();
            tblLavoro cLavoro = new tblLavoro { m_cPratica = cPratica, m_cCommittente = cComm, m_cData = DateTime.Today, m_csOggetto = "Scavo" };
            cLavoro.Save();
            tblImpresa cImpresa = new tblImpresa { m_csRagSoc = "Alfa Costruzioni" };
            cImpresa.Save();
            // Links the company to the job, as the company step of the wizard would.
            Assert.True(new MSLavoroMng().RegLavoroImpresa(cImpresa, cLavoro));
            tblQualifica cQualif = new tblQualifica { m_csNome = "Muratore" };
            cQualif.Save();
            tblLavoratore[] aLav = { new tblLavoratore { m_csCognome = "Rossi", m_csNome = "Mario" }, new tblLavoratore { m_csCognome = "Verdi", m_csNome = "Luca" } };
            foreach (tblLavoratore cLav in aLav)
            {
                cLav.m_cImpresa = cImpresa;
                cLav.m_cQualifica = cQualif;
                // Both the reference and the name copy of the qualification are set on each
                // worker.
                cLav.m_csQualifica = cQualif.m_csNome;
                cLav.Save();
            }
            // The current job is set before its tree is loaded.
            Program.g_Document.CCurLavoro = cLavoro;
            XPCollection<tblValutazione> cTree;
            MSValutazMng cMng = new MSValutazMng();
            Assert.True(cMng.LoadTreeValutazioneByLavoro(cLavoro, out cTree));
            // Single requires exactly one level-1 node, the job's default group; Rossi is linked
            // to it, so only Verdi is left unlinked.
            Assert.True(cMng.AddLavorToValut(aLav[0], cTree.Single(v => v.m_nLevel == 1)));
            return cPratica;
        }

        /// <summary>Opens the case as the home view does, answering the dialogs it opens.</summary>
        List<string> OpenCase(tblPratica cPratica, params Action<Form>[] aAnswers)
        {
            List<string> aDialogs = new List<string>();
            // The current case is set before OpenViewMainOper, as the home view does.
            Program.g_Document.CCurPratica = cPratica;
            // Each answer is wrapped so the dialog's type name is recorded before it is answered.
            // The answerer does nothing once its queue is empty, so the answers must cover every
            // dialog the opening shows.
            using (new DialogAnswerer(aAnswers.Select(a => (Action<Form>)(f => { aDialogs.Add(f.GetType().Name); a(f); })).ToArray()))
                Assert.True(new MSOpenView().OpenViewMainOper());
            // The view is fetched from the module registry after it has been opened.
            m_cView = (MSMainOperView)ModuleInfoCollection.Instance["MSMainOperView"].CModule;
            return aDialogs;
        }

        string Text(string csLabel) { return V<Control>(csLabel).Text; }

        /// <summary>Focuses the catalogue row of that tool (its groups opened) and double clicks it.</summary>
        List<string> AddFromCatalogue(string csAttrezzo, params Action<Form>[] aAnswers)
        {
            GridView cGV = V<GridView>("m_cGVModel");
            // Groups are expanded so that handles from 0 up reach every data row.
            cGV.ExpandAllGroups();
            int h = 0;
            while (((HAV_WBV)cGV.GetRow(h)).m_csATTREZZATURA != csAttrezzo) h++;
            cGV.FocusedRowHandle = h;
            using (DialogAnswerer cAns = new DialogAnswerer(aAnswers))
            {
                Raise(V<GridControl>("m_cGCModel"), "OnDoubleClick");
                // The message list is returned from inside the using; it stays readable after the
                // answerer is disposed.
                return cAns.Messages;
            }
        }

        static TreeListNode Node(TreeList cTree, Func<object, bool> fWhich)
        {
            // Counts all nodes but indexes by visible position, so it relies on every node being
            // visible.
            for (int i = 0; i < cTree.AllNodesCount; i++)
                if (fWhich(cTree.GetDataRecordByNode(cTree.GetNodeByVisibleIndex(i)))) return cTree.GetNodeByVisibleIndex(i);
            // Null when no node matches, which lets tests check that a group is gone.
            return null;
        }

        TreeListNode Group(string csNome) { return Node(V<TreeList>("m_cTreeValut"), o => ((tblValutazione)o).m_csNome == csNome); }

        static void NewGroup(string csNome, params double[] aA8)
        {
            // New groups hang under the single "Vibrazione" node and take its job.
            tblValutazione cVibr = new XPCollection<tblValutazione>().Single(v => v.m_csNome == "Vibrazione");
            tblValutazione cValut = new tblValutazione { m_csNome = csNome, m_cParent = cVibr, m_cLavoro = cVibr.m_cLavoro, m_nLevel = 1, m_nImgIndex = 2 };
            cValut.Save();
            // aA8: pairs of family (0 HAV, 1 WBV) and A(8)
            for (int i = 0; i < aA8.Length; i += 2)
                new tblSCValutazione { m_cValutazione = cValut, m_nFamiglia = (int)aA8[i], m_dA8 = aA8[i + 1], m_dValore = 1, m_dTempEspPerc = 100, m_dFattCorr = 1 }.Save();
        }

        /// <summary>The HAV and WBV totals and classes the view shows.</summary>
        string Totals()
        {
            // Takes the part of each total label after its colon and adds the class, e.g. "4,65
            // m/s² Medio / 0,00 m/s² Nessuno"; this relies on each total label having one colon.
            return Text("m_cLblHavOut").Split(':')[1].Trim() + " " + Text("m_cLblOutRiscHav") + " / " + Text("m_cLblWbvOut").Split(':')[1].Trim() + " " + Text("m_cLblOutRiscWbv");
        }

        static Action<Form> Esposizione(string csPerc)
        {
            // Answers the exposure dialog with that percentage and saves.
            return Press("m_cBtnSave", f => C<TextEdit>(f, "m_cTxtTempEsp").Text = csPerc);
        }

        // ---- tests -----------------------------------------------------------------------

        [Fact]
        public void ANewCaseDefaultsItsJobGetsTheDefaultTreeAndTheWizardAsksForTheMissingData()
        {
            tblPratica cPratica = NewCase();

            // A bare case has no job, client, company or workers, so four dialogs open; all are
            // closed.
            List<string> aDialogs = OpenCase(cPratica, Press("m_cBtnClose"), Press("m_cBtnClose"), Press("m_cBtnClose"), Press("m_cBtnClose"));

            Assert.Equal(new[] { "MSLavoroFrm", "MSCommitFrm", "MSImpresFrm", "MSLavorFrm" }, aDialogs);
            tblLavoro cLavoro = new MSLavoroMng().LoadLavoroByPratica(cPratica);
            Assert.Same(cLavoro, Program.g_Document.CCurLavoro);
            TreeList cTree = V<TreeList>("m_cTreeValut");
            // The default tree has three nodes: the root, "Vibrazione" and the default group.
            Assert.Equal(3, cTree.AllNodesCount);
            Assert.Equal(new[] { "Schede di Valutazione", "Vibrazione", "Nuovo Gruppo di Lavoro" },
                Enumerable.Range(0, 3).Select(i => ((tblValutazione)cTree.GetDataRecordByNode(cTree.GetNodeByVisibleIndex(i))).m_csNome));
            // Level 2 is the default group, which is focused on opening.
            Assert.Equal(2, cTree.FocusedNode.Level);
            Assert.Equal("Gruppo di Lavoro: Nuovo Gruppo di Lavoro   n. Schede: 0", Text("m_cLblOutScSel"));
            Assert.Equal("Pratica: " + cPratica.m_csNome, Text("m_cLnkPratica"));
            Assert.Equal("<<Committente: Clicca qui per inserire i dati del Committente>>", Text("m_cLnkCommit"));
            // Labels in angle brackets are the steps still missing, here the client, the company,
            // the worker links and the valuation.
            Assert.Equal(new[] { "Pratica", "Lavoro", "<<Committente>>", "<<Impresa>>", "Gruppo Lavoro", "<<Assoc. Lavoratori a Gruppo>>", "<<Valutazione>>" },
                new[] { "m_cLblChkPrat", "m_cLblChkLavoro", "m_cLblChkCommit", "m_cLblChkImpresa", "m_cLblChkScValida", "m_cLblChkLavoratori", "m_cLblChkValutazione" }.Select(Text));
            Assert.Equal("Esposizione Calcolata (HAV): 0,00 m/s²", Text("m_cLblHavOut"));
            Assert.Equal("Nessuno", Text("m_cLblOutRiscWbv"));
            Assert.True(m_cView.Visible);
        }

        [Fact]
        public void AReadyCaseOpensWithoutDialogsAndShowsItsCompanyWithTheNumberOfWorkers()
        {
            List<string> aDialogs = OpenCase(ReadyCase());

            Assert.Empty(aDialogs);
            Assert.Equal("Committente: Comune di Prato", Text("m_cLnkCommit"));
            // Both workers saved in ReadyCase are counted.
            Assert.Equal("Impresa: Alfa Costruzioni  n. Lavoratori: 2", Text("m_cLnkImpresa"));
            Assert.Equal("Assoc. Lavoratori a Gruppo", Text("m_cLblChkLavoratori"));
        }
        [Fact]
        public void ADoubleClickedToolBecomesASheetOfTheFocusedGroupWithTheFactorPickedAsALeaf()
        {
            OpenCase(ReadyCase());
            bool bRootRefused = false;
            string csFattDefault = null;
            // The first save is on a root node, "Stato dell'utensile", and is refused because the
            // dialog stays visible; the save on the leaf "Usurato" then closes it.
            Action<Form> cPick = g =>
            {
                TreeList cTree = C<TreeList>(g, "m_cTreeFattCorr");
                cTree.FocusedNode = Node(cTree, o => ((Fattori_Correttivi)o).m_csNome == "Stato dell'utensile");
                C<Button>(g, "m_cBtnSave").PerformClick();
                bRootRefused = g.Visible;
                cTree.FocusedNode = Node(cTree, o => ((Fattori_Correttivi)o).m_csNome == "Usurato");
                C<Button>(g, "m_cBtnSave").PerformClick();
            };

            AddFromCatalogue("Smerigliatrice 230 mm 2200 W", Press("m_cBtnSave", f =>
            {
                csFattDefault = C<TextEdit>(f, "m_cTxtFattCorr").Text;
                C<TextEdit>(f, "m_cTxtTempEsp").Text = "25";
                // The factor picker is answered by this inner answerer while the outer one waits
                // on the exposure dialog.
                using (new DialogAnswerer(cPick)) C<Button>(f, "m_cBtnFattCorr").PerformClick();
            }));

            Assert.Equal("1", csFattDefault);
            Assert.True(bRootRefused);
            tblSCValutazione cSheet = new XPCollection<tblSCValutazione>().Single();
            Assert.Equal("Nuovo Gruppo di Lavoro", cSheet.m_cValutazione.m_csNome);
            // The factor from "Usurato" is 1.5; the expected A(8) is 6.2 × 0.5 × 1.5 = 4.65, the
            // HAV total shown below.
            Assert.Equal(new[] { 25, 1.5, 6.2 * 0.5 * 1.5 }, new[] { cSheet.m_dTempEspPerc, cSheet.m_dFattCorr, cSheet.m_dA8 });
            Assert.Same(cSheet, V<GridView>("m_cGVValut").GetRow(0));
            Assert.Equal("4,65 m/s² Medio / 0,00 m/s² Nessuno", Totals());
            Assert.EndsWith("n. Schede: 1", Text("m_cLblOutScSel"));
        }

        [Fact]
        public void NoSheetIsAddedWithoutAFocusedGroupOrWhenTheExposureDialogIsCancelled()
        {
            OpenCase(ReadyCase());
            // Focusing "Vibrazione", which is not a work group, makes adding a tool refused with a
            // message.
            V<TreeList>("m_cTreeValut").FocusedNode = Group("Vibrazione");

            Assert.Equal(new[] { "Selezionare un gruppo di lavoro valido nell'albero di sinistra!!!" },
                AddFromCatalogue("Dumper 3 t", DialogAnswerer.Press("OK")));

            V<TreeList>("m_cTreeValut").FocusedNode = Group("Nuovo Gruppo di Lavoro");
            // Cancelling the exposure dialog after typing 50 saves no sheet.
            AddFromCatalogue("Dumper 3 t", Press("m_cBtnClose", f => C<TextEdit>(f, "m_cTxtTempEsp").Text = "50"));
            Assert.Empty(new XPCollection<tblSCValutazione>());
            Assert.Equal(0, V<GridView>("m_cGVValut").RowCount);
        }

        [Fact]
        public void EachFocusedGroupShowsItsTotalsWithTheClassesOfTheLimitsEdges()
        {
            tblPratica cPratica = ReadyCase();
            // Each pair of groups puts HAV and WBV values at a class limit and just above it.
            NewGroup("Ai limiti bassi", 0, 2.5, 1, 0.5);
            NewGroup("Appena sopra", 0, 2.51, 1, 0.51);
            NewGroup("Due schede HAV", 0, 2, 0, 3, 1, 1);
            NewGroup("Sopra i limiti", 0, 5.01, 1, 1.01);
            // the new groups have no workers: the wizard asks for them
            Assert.Equal(new[] { "MSLavorFrm" }, OpenCase(cPratica, Press("m_cBtnClose")));

            // Focusing a group refreshes the totals shown.
            Func<string, string> fShown = csNome => { V<TreeList>("m_cTreeValut").FocusedNode = Group(csNome); return Totals(); };
            // Values at the limits, 2.5 and 0.5, stay Basso, while 2.51 and 0.51 become Medio.
            Assert.Equal("2,50 m/s² Basso / 0,50 m/s² Basso", fShown("Ai limiti bassi"));
            Assert.Equal("2,51 m/s² Medio / 0,51 m/s² Medio", fShown("Appena sopra"));
            // Two HAV sheets combine as a square root of the sum of squares: √(2² + 3²) = √13 ≈
            // 3.61.
            Assert.Equal("3,61 m/s² Medio / 1,00 m/s² Medio", fShown("Due schede HAV"));
            Assert.Equal("5,01 m/s² Inaccettabile / 1,01 m/s² Inaccettabile", fShown("Sopra i limiti"));
            Assert.Equal("0,00 m/s² Nessuno / 0,00 m/s² Nessuno", fShown("Nuovo Gruppo di Lavoro"));
            fShown("Due schede HAV");
            // The sheet count includes sheets of both families: two HAV and one WBV.
            Assert.Equal("Gruppo di Lavoro: Due schede HAV   n. Schede: 3", Text("m_cLblOutScSel"));
        }

        [Fact]
        public void ASheetIsDeletedAfterAskingAndTheGroupKeepsItsOwnPreventionMeasures()
        {
            OpenCase(ReadyCase());
            AddFromCatalogue("Smerigliatrice 230 mm 2200 W", Esposizione("50"));

            // No keeps the sheet; Yes below deletes it, and the totals return to zero.
            using (new DialogAnswerer(DialogAnswerer.Press("No"))) Raise(V<Control>("m_cLblDelScVal"));
            Assert.Single(new XPCollection<tblSCValutazione>());
            using (new DialogAnswerer(DialogAnswerer.Press("Yes"))) Raise(V<Control>("m_cLblDelScVal"));
            Assert.Empty(new XPCollection<tblSCValutazione>());
            Assert.Equal("0,00 m/s² Nessuno / 0,00 m/s² Nessuno", Totals());

            V<TextEdit>("m_cTxtAggPrevenHav").Text = "Guanti antivibranti";
            V<TextEdit>("m_cTxtAggPrevenWbv").Text = "Sedile ammortizzato";
            // Only the HAV add label is clicked, yet both measures are expected to be saved.
            Raise(V<Control>("m_cLblAddPrevHav"));
            // A separate session has its own objects and reads the file, so it shows what was
            // actually saved.
            Session cNew = new Session { ConnectionString = Session.DefaultSession.ConnectionString };
            tblValutazione cSaved = new XPCollection<tblValutazione>(cNew).Single(v => v.m_csNome == "Nuovo Gruppo di Lavoro");
            Assert.Equal(new[] { "Guanti antivibranti", "Sedile ammortizzato" }, new[] { cSaved.m_csMyPrevenzioneHav, cSaved.m_csMyPrevenzioneWbv });
        }

        [Fact]
        public void TheCaseLinkEditsTheCurrentCaseAndPraticheGoesBackHomeWithTheContextCleared()
        {
            tblPratica cPratica = ReadyCase();
            OpenCase(cPratica);

            // The case link opens the case dialog; the new name reaches both the object and the
            // link text.
            using (new DialogAnswerer(Press("m_cBtnSave", f => C<TextEdit>(f, "m_cTxtNome").Text = "Cantiere Via Roma")))
                Raise(V<Control>("m_cLnkPratica"));
            Assert.Equal("Cantiere Via Roma", cPratica.m_csNome);
            Assert.Equal("Pratica: Cantiere Via Roma", Text("m_cLnkPratica"));

            // Going back to the cases clears the current case and job and shows the home view
            // again.
            Raise(V<Control>("m_cPtcPrat"));
            Assert.Null(Program.g_Document.CCurPratica);
            Assert.Null(Program.g_Document.CCurLavoro);
            Assert.True(ModuleInfoCollection.Instance["MSHomeView"].CModule.Visible);
            Assert.False(m_cView.Visible);
        }

        [Fact]
        public void EditingASheetInTheGridRecomputesItsA8AndTheTotalsAndSavesIt()
        {
            tblPratica cPratica = ReadyCase();
            OpenCase(cPratica);
            AddFromCatalogue("Smerigliatrice 230 mm 2200 W", Esposizione("50"));
            GridView cGV = V<GridView>("m_cGVValut");

            cGV.SetRowCellValue(0, V<DevExpress.XtraGrid.Columns.GridColumn>("colm_dValore1"), 4.0);
            cGV.SetRowCellValue(0, V<DevExpress.XtraGrid.Columns.GridColumn>("colm_dTempEspPerc"), 25.0);
            // Value 4 at 25% exposure gives 4 × √0.25 = 2.00, which is Basso.
            Assert.Equal("2,00 m/s² Basso / 0,00 m/s² Nessuno", Totals());
            cGV.SetRowCellValue(0, V<DevExpress.XtraGrid.Columns.GridColumn>("colm_dFattCorr"), 1.5);

            // A factor of 1.5 raises it to 3.00, which is Medio.
            Assert.Equal("3,00 m/s² Medio / 0,00 m/s² Nessuno", Totals());
            Session cNew = new Session { ConnectionString = Session.DefaultSession.ConnectionString };
            tblSCValutazione cSaved = new XPCollection<tblSCValutazione>(cNew).Single();
            Assert.Equal(new[] { 4, 25, 1.5, 3 }, new[] { cSaved.m_dValore, cSaved.m_dTempEspPerc, cSaved.m_dFattCorr, cSaved.m_dA8 });
        }

        [Fact]
        public void AGroupIsAddedRenamedAndDeletedWithItsSheets()
        {
            OpenCase(ReadyCase());

            // A new group is added under "Vibrazione" and focused, giving four nodes.
            Raise(V<Control>("m_cLblNewVibr"));
            TreeList cTree = V<TreeList>("m_cTreeValut");
            Assert.Equal(4, cTree.AllNodesCount);
            tblValutazione cNew = (tblValutazione)cTree.GetDataRecordByNode(cTree.FocusedNode);
            Assert.Equal("Vibrazione", cNew.m_cParent.m_csNome);
            using (new DialogAnswerer(Press("m_cBtnSave", f => C<TextEdit>(f, "m_cTxtNome").Text = "Demolizioni")))
                Raise(cTree, "OnDoubleClick");
            Assert.Equal("Demolizioni", cNew.m_csNome);
            Assert.Same(cNew, cTree.GetDataRecordByNode(cTree.FocusedNode));
            Assert.Equal("Gruppo di Lavoro: Demolizioni   n. Schede: 0", Text("m_cLblOutScSel"));
            AddFromCatalogue("Demolitore 30 kg", Esposizione("50"));
            Assert.Single(new XPCollection<tblSCValutazione>());

            using (DialogAnswerer cAns = new DialogAnswerer(DialogAnswerer.Press("Yes")))
            {
                // Deleting the group asks first; after Yes its node and its sheet are both gone.
                Raise(V<Control>("m_cLnkDelVibr"));
                Assert.Equal(new[] { "Sicuro di volere eliminare il gruppo di lavoro selezionato?" }, cAns.Messages);
            }
            Assert.Equal(3, cTree.AllNodesCount);
            Assert.Null(Group("Demolizioni"));
            Assert.Empty(new XPCollection<tblSCValutazione>());
        }

        [Fact]
        public void WorkersAreLinkedToAGroupOneByOneOrByQualificationAndOneIsRequired()
        {
            OpenCase(ReadyCase());
            List<int> aShown = new List<int>();
            using (new DialogAnswerer(Press("m_cBtnOk", f =>
            {
                GridView cList = Get<GridView>(f, "m_cGVListLavor");
                cList.ExpandAllGroups();
                // Rossi is already in the group: he is not linked again.
                foreach (string csCognome in new[] { "Verdi", "Rossi" })
                {
                    int h = 0;
                    while (((tblLavoratore)cList.GetRow(h)).m_csCognome != csCognome) h++;
                    cList.FocusedRowHandle = h;
                    Raise(C<GridControl>(f, "m_cGCListLavor"), "OnDoubleClick");
                }
                // Verdi's link is deleted again: the grid no longer shows it.
                GridView cLinked = Get<GridView>(f, "m_cGVLavor");
                aShown.Add(cLinked.RowCount);
                // Row 1 is Verdi's link, since Rossi stays linked at the end.
                cLinked.FocusedRowHandle = 1;
                using (new DialogAnswerer(DialogAnswerer.Press("Yes")))
                    Raise(C<Control>(f, "m_cLnkDelVibr"));
                aShown.Add(cLinked.RowCount);
            })))
                Raise(V<Control>("m_cLblAssLavor"));
            XPCollection<tblValut_Lavor> cLinks;
            MSValutazMng cMng = new MSValutazMng();
            cMng.LoadValut_LavorByValut(out cLinks, Program.g_Document.CCurValutazione);
            Assert.Equal(new[] { 2, 1 }, aShown);
            Assert.Equal("Rossi", cLinks.Single().m_cLavoratore.m_csCognome);

            // A deleted worker of the same qualification is not linked to the new group.
            tblLavoratore cDeleted = new tblLavoratore { m_csCognome = "Bianchi", m_csQualifica = "Muratore" };
            Assert.True(new MSImpresaMng().DelLavoratore(cDeleted));
            Raise(V<Control>("m_cLblNewVibr"));
            List<string> aMsg = null;
            using (new DialogAnswerer(Press("m_cBtnOk", f =>
            {
                // Answers in order: OK to the refusal when no worker is linked, then Yes to
                // linking by qualification.
                using (DialogAnswerer cAns = new DialogAnswerer(DialogAnswerer.Press("OK"), DialogAnswerer.Press("Yes")))
                {
                    C<Button>(f, "m_cBtnOk").PerformClick();
                    // The qualification lookup takes the Oid of the single saved qualification.
                    C<LookUpEdit>(f, "m_cLKQualif").EditValue = new XPCollection<tblQualifica>().Single().Oid;
                    C<Button>(f, "m_cBtnQualif").PerformClick();
                    aMsg = cAns.Messages;
                }
            })))
                Raise(V<Control>("m_cLblAssLavor"));

            Assert.Equal(new[] { "Bisogna associare almeno un lavoratore alla scheda!!!", "Vuoi associare il gruppo di lavoro ai lavoratori\ncon Qualifica Muratore?" }, aMsg);
            cMng.LoadValut_LavorByValut(out cLinks, Program.g_Document.CCurValutazione);
            // Both saved Muratore workers are linked to the new group, which also keeps the
            // qualification.
            Assert.Equal(2, cLinks.Count);
            Assert.Equal("Muratore", Program.g_Document.CCurValutazione.m_cQualif.m_csNome);
        }

        [Fact]
        public void AToolAddedToTheCatalogueIsFoundInTheGridOfItsBankGroupedByOneColumn()
        {
            OpenCase(ReadyCase());
            ComboBoxEdit cRagg = V<ComboBoxEdit>("m_cCmbRagg");
            DevExpress.XtraGrid.Columns.GridColumn cTipo = V<DevExpress.XtraGrid.Columns.GridColumn>("colm_csTIPO"), cMarca = V<DevExpress.XtraGrid.Columns.GridColumn>("colm_csMARCA");
            cRagg.SelectedIndex = 0;
            // Index 0 groups by brand and index 1 by type; the chosen column takes group index 1
            // and the other gets -1.
            Assert.Equal(new[] { -1, 1 }, new[] { cTipo.GroupIndex, cMarca.GroupIndex });
            cRagg.SelectedIndex = 1;
            Assert.Equal(new[] { 1, -1 }, new[] { cTipo.GroupIndex, cMarca.GroupIndex });

            using (new DialogAnswerer(Press("m_cBtnSave", f =>
            {
                C<TextEdit>(f, "m_cTxtTipo").Text = "Vibrofinitrice";
                C<TextEdit>(f, "m_cTxtMarca").Text = "Dynapac";
                C<TextEdit>(f, "m_cTxtAttrezzo").Text = "Vibrofinitrice 8 t";
                // "0,8" is read with the decimal comma of the Italian culture as 0.8.
                C<TextEdit>(f, "m_cTxtValore").Text = "0,8";
                C<ComboBoxEdit>(f, "m_cCmbBanca").SelectedIndex = 2;
                C<ComboBoxEdit>(f, "m_cCmbFamiglia").SelectedIndex = 1;
            })))
                Raise(V<Control>("m_cLblNewArchSc"));
            // Switching the catalogue to bank 2 makes the grid list that bank's tools.
            V<ComboBoxEdit>("m_cCmbBanca").SelectedIndex = 2;

            GridView cGV = V<GridView>("m_cGVModel");
            List<HAV_WBV> aRows = new List<HAV_WBV>();
            // Non-negative handles are data rows; the loop stops where GetRow returns null.
            for (int h = 0; cGV.GetRow(h) != null; h++) aRows.Add((HAV_WBV)cGV.GetRow(h));
            Assert.All(aRows, r => Assert.Equal(2, r.m_nID_BANCA));
            HAV_WBV cNew = aRows.Single(r => r.m_csATTREZZATURA == "Vibrofinitrice 8 t");
            // Family 1 is shown as "WBV", matching the family codes used in NewGroup.
            Assert.Equal(new object[] { 0.8, 1, "WBV" }, new object[] { cNew.m_dVALORE, cNew.m_nFamiglia, cNew.m_csFamiglia });
        }
    }
}
