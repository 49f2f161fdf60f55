/*
 * Builds a complete case in the database, runs the work view's private compile step, and checks
 * the text that the report window's text control ends up holding. NewCase links a case, client,
 * job and company with workers as Program.g_Document's current items. It renames the default
 * tree's single group, adds a second group, and attaches sheets built from the separate models
 * session. Compila invokes GestCompila by reflection: the report window goes to the test's check
 * and is then closed with Escape, and any other window is answered with OK. The export tests save
 * and reopen the report through the file dialog and compare the text before and after.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using MasterShock.MSCommon;
using MasterShock.MSDb;
using MasterShock.MSDb.DbModello;
using MasterShock.MSForm.MSLavoro.MSLavoroMng;
using MasterShock.MSForm.MSMainOper;
using MasterShock.MSForm.MSMainOper.MSMng;
using MasterShock.MSForm.MSMng;
using Xunit;

namespace MasterShock.Tests
{
    /// <summary>The report window: compiling a case or a group, exporting it.</summary>
    public class ReportTests
    {
        public ReportTests()
        {
            TestSupport.StartBehindLicence();
        }

        /// <summary>
        /// A complete case as the program saves it: job, client, company with workers, the default
        /// tree whose group "Demolizioni" has HAV and WBV sheets, and a group "Finiture".
        /// </summary>
        static tblValutazione NewCase()
        {
            MSDocument cDoc = Program.g_Document;
            tblPratica cPratica = null;
            // The case is saved and made current first, because the job below points at it.
            new MSPraticaMng { CsNome = "Pratica 1", CData = DateTime.Today }.SavePratica(ref cPratica);
            cDoc.CCurPratica = cPratica;
            tblCommittente cComm = new tblCommittente { m_csRagSociale = "Comune di Pavia", m_csCognome = "Bianchi", m_csNome = "Anna", m_csIndizizzo = "Piazza Municipio 2", m_csCitta = "Pavia", m_csProvincia = "PV", m_csTelefono = "0382 111" };
            cComm.Save();
            cDoc.CCurCommittente = cComm;
            tblLavoro cLavoro = new tblLavoro { m_cPratica = cPratica, m_cCommittente = cComm, m_csOggetto = "Ristrutturazione scuola", m_csComune = "Vigevano", m_csProv = "PV", m_csLuogo = "Via Roma 10", m_cData = new DateTime(2026, 3, 2) };
            cLavoro.Save();
            cDoc.CCurLavoro = cLavoro;
            tblImpresa cImp = new tblImpresa { m_csRagSoc = "Alfa Costruzioni", m_csSetProd = "Edilizia", m_csIndirizzo = "Via Po 3", m_csCitta = "Milano", m_csProv = "MI", m_csTelefono = "02 222", m_csRegImpr = "MI-12345", m_csCatIstat = "41.20", m_csClasInail = "3100", m_csDatLavoro = "Carlo Neri", m_csDirigente = "Paolo Gialli", m_csPreposto = "Luigi Blu", m_csResponsabile = "Marta Rosa", m_csRespSPP = "Sara Viola", m_csRLS = "Gino Grigi", m_csMedComp = "Dott. Ugo Bruni" };
            cImp.Save();
            // The company is tied to the job through the link row the manager writes, as the
            // company dialog does.
            new MSLavoroMng().RegLavoroImpresa(cImp, cLavoro);
            cDoc.CCurImpresa = cImp;

            XPCollection<tblValutazione> cTree;
            MSValutazMng cMng = new MSValutazMng();
            // The manager returns the job's default tree. Single asserts that the tree has exactly
            // one level-1 group, which becomes Demolizioni.
            Assert.True(cMng.LoadTreeValutazioneByLavoro(cLavoro, out cTree));
            tblValutazione cDemol = cTree.Single(v => v.m_nLevel == 1);
            cDemol.m_csNome = "Demolizioni";
            // This text is expected at the end of Demolizioni's HAV table in the full report.
            cDemol.m_csMyPrevenzioneHav = "Guanti antivibrazione certificati";
            cDemol.Save();
            // A sibling of Demolizioni under the same parent, also at level 1.
            tblValutazione cFin = new tblValutazione { m_cParent = cDemol.m_cParent, m_csNome = "Finiture", m_cLavoro = cLavoro, m_nLevel = 1, m_nImgIndex = 2 };
            cFin.Save();

            AddWorker(cImp, "Rossi", "Mario", cDemol);
            AddWorker(cImp, "Esposito", "Gennaro", cDemol);
            AddWorker(cImp, "Verdi", "Luca", cFin);
            // Model ids 1, 2 and 4 go to Demolizioni and id 8 to Finiture, with exposure times 25,
            // 25, 100 and 50 and correction factors 1, 1.5, 1 and 1.
            AddSheet(cDemol, 1, 25, 1);
            AddSheet(cDemol, 2, 25, 1.5);
            AddSheet(cDemol, 4, 100, 1);
            AddSheet(cFin, 8, 50, 1);
            // Demolizioni stays current while Finiture is returned, so a test can switch to
            // Finiture for a group report.
            cDoc.CCurValutazione = cDemol;
            return cFin;
        }

        static void AddWorker(tblImpresa cImp, string csCognome, string csNome, tblValutazione cGruppo)
        {
            tblLavoratore cLav = new tblLavoratore { m_csCognome = csCognome, m_csNome = csNome, m_cImpresa = cImp };
            cLav.Save();
            Assert.True(new MSValutazMng().AddLavorToValut(cLav, cGruppo));
        }

        static void AddSheet(tblValutazione cGruppo, int nId, double dTempEsp, double dFattCorr)
        {
            XPCollection<tblSCValutazione> cColl;
            MSValutazMng cMng = new MSValutazMng();
            // The group's existing sheets are loaded first, because AddSchedaToValutazione takes
            // that collection by reference.
            cMng.LoadSCValutazByValutazione(cGruppo, out cColl);
            // Models live in their own session, CSessionModelli, and are looked up by ID.
            HAV_WBV cModel = new XPCollection<HAV_WBV>(Program.g_Document.CSessionModelli).Single(h => h.ID == nId);
            Assert.True(cMng.AddSchedaToValutazione(ref cColl, cModel, cGruppo, dTempEsp, dFattCorr));
        }

        /// <summary>
        /// Runs the work view's compile step (what "Compila" and "Compila Gruppo di Lavoro" call);
        /// report(f) gets the report window shown, which is then closed with Escape. Returns the
        /// message boxes' texts.
        /// </summary>
        static string[] Compila(MSCommonDef.cTypeStampa cType, Action<MSTxCompValutFrm> report)
        {
            Exception cErr = null;
            using (DialogAnswerer cAnswer = new DialogAnswerer(f =>
            {
                MSTxCompValutFrm cFrm = f as MSTxCompValutFrm;
                // Any other window, such as an error message box, is answered with OK.
                if (cFrm == null) { DialogAnswerer.Press("OK")(f); return; }
                // A failing assertion inside report is kept rather than thrown, so the window is
                // still closed with Escape and the compile call can return.
                try { report(cFrm); }
                catch (Exception x) { cErr = x; }
                Message m = new Message();
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cFrm, new object[] { m, Keys.Escape });
            }))
            {
                // GestCompila is private on the work view, so it is called by reflection on a new
                // view, with the report type as its argument.
                typeof(MSMainOperView).GetMethod("GestCompila", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new MSMainOperView(), new object[] { cType });
                // ExceptionDispatchInfo rethrows the kept exception with its original stack trace.
                if (cErr != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(cErr).Throw();
                return cAnswer.Messages.ToArray();
            }
        }

        /// <summary>The whole document a text control holds (the report window's m_cTXTextCtr).</summary>
        static string Doc(AxTx4oleLib.AxTXTextControl cTxt)
        {
            // Selecting from 0 with the largest possible length covers the whole text, and the
            // selection is left in place afterwards.
            cTxt.SelStart = 0;
            cTxt.SelLength = int.MaxValue;
            return cTxt.SelText;
        }

        /// <summary>Fills Mono's file dialog (type, then name) and presses its Save or Open.</summary>
        static Action<Form> FileDialog(string csName, int nType)
        {
            return d =>
            {
                ComboBox[] c = d.Controls.OfType<ComboBox>().ToArray();
                // Type n is entry n-1 of the first combo box, so type 2 picks index 1. The second
                // combo box takes the file name.
                c[0].SelectedIndex = nType - 1;
                c[1].Text = csName;
                // The confirm button is found by its English caption, Save or Open.
                d.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        static string[] Run(Action press, params Action<Form>[] answers)
        {
            using (DialogAnswerer cAnswer = new DialogAnswerer(answers))
            {
                // The action runs while the answerer is active, so the file dialog and any message
                // box it raises are answered in order.
                press();
                return cAnswer.Messages.ToArray();
            }
        }

        static Action Save(Form f)
        {
            // Returns a delegate to the save button's PerformClick, which Run calls later.
            return ((Button)f.Controls.Find("m_cBtnSave", true)[0]).PerformClick;
        }

        static void AssertNoMarker(string csDoc)
        {
            // Fails if any placeholder of the form @word$ is still left in the text.
            Assert.DoesNotMatch(@"@\w+\$", csDoc);
        }

        [Fact]
        public void TheFullReportHoldsTheCaseEveryGroupAndNoMarker()
        {
            NewCase();
            string csDoc = null;
            // A complete compile must raise no message box at all.
            Assert.Empty(Compila(MSCommonDef.cTypeStampa.Completa, f => csDoc = Doc(f.m_cTXTextCtr)));

            // Each of the job, client, company and signature fields must appear with its label.
            foreach (string cs in new[] { "Lavoro: Ristrutturazione scuola", "Comune: Vigevano (PV)", "Cantiere: Via Roma 10", "Data: " + DateTime.Now.ToShortDateString(),
                "Oggetto: Ristrutturazione scuola", "Data del lavoro: 02/03/2026", "Committente: Comune di Pavia", "Cognome e nome: Bianchi Anna",
                "Indirizzo: Piazza Municipio 2, Pavia (PV)", "Ragione sociale: Alfa Costruzioni", "Indirizzo: Via Po 3, Milano (MI)",
                "Classificazione INAIL: 3100", "Preposto: Luigi Blu", "Medico competente: Dott. Ugo Bruni",
                "Il Datore di lavoro: Carlo Neri", "Il Rappresentante dei Lavoratori per la Sicurezza: Gino Grigi" })
                Assert.Contains(cs, csDoc);
            // One table pair per group and family, in order: HAV of both groups, then WBV.
            Assert.Contains("Gruppo di lavoro: Demolizioni - Vibrazioni HAV\nLavoratori esposti\nImpresa\aCognome e Nome\a\n" +
                "Alfa Costruzioni\aEsposito Gennaro\a\nAlfa Costruzioni\aRossi Mario\a\nAttrezzature utilizzate\n" +
                "Attrezzatura\aFattore correttivo\aA(8) m/s²\aBanca dati\a\n" +
                "Bosch Tassellatore SDS-plus 800 W\a1,00\a6,75\aISPESL\a\nMakita Smerigliatrice 230 mm 2200 W\a1,50\a4,65\aISPESL\a\n" +
                "Esposizione totale: 8,20 m/s²\nMisure di prevenzione: Sospensione delle lavorazioni fino a riportare l'esposizione sotto il valore limite.\n" +
                "Programma di misure tecniche e organizzative, sorveglianza sanitaria.\nGuanti antivibrazione certificati\n", csDoc);
            // Cells end with \a and rows with \n. In the Demolizioni block above, Esposito
            // precedes Rossi even though Rossi was added first.
            Assert.Contains("Alfa Costruzioni\aVerdi Luca\a\n", csDoc);
            Assert.Contains("Bosch Smerigliatrice 125 mm 900 W\a1,00\a3,32\aPRODUTTORE\a\n", csDoc);
            // With one tool, the Caterpillar, the total equals that tool's 0,45. Demolizioni's
            // two-tool total of 8,20 agrees with the square root of 6,75² + 4,65² = 67,19.
            Assert.Contains("Caterpillar Escavatore cingolato 20 t\a1,00\a0,45\aISPESL\a\nEsposizione totale: 0,45 m/s²\n" +
                "Misure di prevenzione: Scelta di attrezzature a basse vibrazioni e loro regolare manutenzione.\n", csDoc);
            // Every HAV table must come before any WBV table.
            Assert.True(csDoc.IndexOf("Finiture - Vibrazioni HAV") < csDoc.IndexOf("Demolizioni - Vibrazioni WBV"));
            AssertNoMarker(csDoc);
        }

        [Fact]
        public void TheGroupReportHoldsOnlyTheFocusedGroup()
        {
            // Finiture, which NewCase returns, becomes current, so the group report is built for
            // Finiture alone.
            Program.g_Document.CCurValutazione = NewCase();
            string csDoc = null;
            Assert.Empty(Compila(MSCommonDef.cTypeStampa.Scheda, f => csDoc = Doc(f.m_cTXTextCtr)));

            Assert.Contains("Lavoro: Ristrutturazione scuola", csDoc);
            Assert.Contains("Gruppo di lavoro: Finiture - Vibrazioni HAV", csDoc);
            Assert.Contains("Alfa Costruzioni\aVerdi Luca\a\nAttrezzature", csDoc);
            // Finiture's only tool gives 3,32, so the group total equals it.
            Assert.Contains("Esposizione totale: 3,32 m/s²", csDoc);
            Assert.Contains("Il Datore di lavoro: Carlo Neri", csDoc);
            Assert.DoesNotContain("Demolizioni", csDoc);
            Assert.DoesNotContain("Rossi", csDoc);
            // Finiture has no WBV sheet, so no WBV worker table appears.
            Assert.DoesNotContain("WBV\nLavoratori", csDoc);
            AssertNoMarker(csDoc);
        }

        [Fact]
        public void AnIncompleteCaseGetsTheMessageOfTheFirstMissingItemAndNoReport()
        {
            tblValutazione cFin = NewCase();
            MSDocument cDoc = Program.g_Document;
            tblCommittente cComm = cDoc.CCurCommittente;
            // Clearing the current client is enough to stop the compile with the client message
            // before any report is shown.
            cDoc.CCurCommittente = null;
            // Showing the report at all fails the test, through the exception that Compila keeps
            // and rethrows.
            Action<MSTxCompValutFrm> cNoReport = f => Assert.Fail("report shown");
            Assert.Equal(new[] { "Errore: non è possibile compilare la valutazione della vibrazione.\nInserire i dati del committente!!!" },
                Compila(MSCommonDef.cTypeStampa.Completa, cNoReport));

            // A group with a sheet and no workers stops its own report.
            cDoc.CCurCommittente = cComm;
            // A new group with a sheet but no workers is made current, and the group report
            // refuses to compile it.
            cDoc.CCurValutazione = new tblValutazione { m_cParent = cFin.m_cParent, m_csNome = "Scavi", m_cLavoro = cDoc.CCurLavoro, m_nLevel = 1 };
            cDoc.CCurValutazione.Save();
            AddSheet(cDoc.CCurValutazione, 3, 50, 1);
            Assert.Equal(new[] { "Errore: non è possibile compilare la valutazione della vibrazione.\nPer compilare correttamente la valutazione e' necessario\n" +
                "associare il gruppo di lavoro ad uno o piu' lavoratori!!!" }, Compila(MSCommonDef.cTypeStampa.Scheda, cNoReport));
        }

        [Fact]
        public void TheReportExportedAsRtfAndHtmlOpensAgainWithItsTextAndTables()
        {
            NewCase();
            // Files are saved in the documenti folder beside the executable.
            string csDir = System.IO.Path.Combine(Application.StartupPath, "documenti");
            Compila(MSCommonDef.cTypeStampa.Completa, f =>
            {
                string csDoc = Doc(f.m_cTXTextCtr);
                // The Open menu item is a private field of the report window, so it is read by
                // reflection.
                ToolStripMenuItem cOpen = (ToolStripMenuItem)typeof(MSTxCompValutFrm).GetField("m_cSubMenuOpen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                foreach (string csFile in new[] { "relazione_test.rtf", "relazione_test.html" })
                {
                    // In the dialog's type list, type 2 is used for RTF and type 3 for HTML.
                    int nType = csFile.EndsWith(".rtf") ? 2 : 3;
                    // Any file left by an earlier run is removed, so the Exists check proves that
                    // this save wrote the file.
                    System.IO.File.Delete(System.IO.Path.Combine(csDir, csFile));
                    Assert.Empty(Run(Save(f), FileDialog(csFile, nType)));
                    Assert.True(System.IO.File.Exists(System.IO.Path.Combine(csDir, csFile)));
                    // The control is emptied before opening, so the comparison shows that the text
                    // came back from the file.
                    f.m_cTXTextCtr.ResetContents();
                    Assert.Empty(Run(cOpen.PerformClick, FileDialog(csFile, nType)));
                    Assert.Equal(csDoc, Doc(f.m_cTXTextCtr));
                }
            });
        }

        [Fact]
        public void AReplacementThatHoldsTheSearchedTextIsInsertedOnce()
        {
            AxTx4oleLib.AxTXTextControl cTxt = new AxTx4oleLib.AxTXTextControl();
            // A standalone text control holding the searched word twice.
            cTxt.SelText = "Lavoratori: Verdi, Verdi";
            bool bDone = false;
            // Run apart, so that a replacement found again fails the test instead of hanging it.
            System.Threading.Thread t = new System.Threading.Thread(() => bDone = new MasterShock.MSSupport.MSTxtCtrMng().TXT_FindReplace(ref cTxt, "Verdi", "Sig. Verdi", 0)) { IsBackground = true };
            t.Start();
            // Join waits at most ten seconds, and IsBackground keeps a stuck thread from holding
            // the process open. Each occurrence must be replaced exactly once.
            Assert.True(t.Join(10000) && bDone);
            Assert.Equal("Lavoratori: Sig. Verdi, Sig. Verdi", Doc(cTxt));
        }

        [Fact]
        public void ANameWithAnotherExtensionIsNotSaved()
        {
            NewCase();
            string csFile = System.IO.Path.Combine(Application.StartupPath, "documenti", "relazione_test.txt");
            string[] aMsg = null;
            // Type 1 with a .txt name: the save is refused with a single message, which is
            // answered with OK.
            Compila(MSCommonDef.cTypeStampa.Completa, f => aMsg = Run(Save(f), FileDialog("relazione_test.txt", 1), DialogAnswerer.Press("OK")));
            Assert.StartsWith("Impossibile salvare il File: ", Assert.Single(aMsg));
            Assert.EndsWith("Estensione non corretta:txt", aMsg[0]);
            // Nothing is written under that name.
            Assert.False(System.IO.File.Exists(csFile));
        }
    }
}
