/*
 * Checks the data managers' rules directly against a fresh default database session, which the
 * constructor opens before each test, since xUnit builds a new instance of the class for every
 * test. Each test saves its rows with Save, calls a manager, and asserts on the collections it
 * loads, so sort order and state filters are both checked through the exact order of names
 * returned. Deleting a company, worker or client is checked as a change of state that later loads
 * filter on. The last tests reopen the database from its file path and drive a validation message
 * box through DialogAnswerer.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using MasterShock.MSDb;
using MasterShock.MSForm.MSCommittente.MSCommittenteMng;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;
using MasterShock.MSForm.MSLavoro.MSLavoroMng;
using MasterShock.MSForm.MSMng;
using MasterShock.MSSupport;
using Xunit;

namespace MasterShock.Tests
{
    /// <summary>The rules the data managers carry, as the forms call them.</summary>
    public class DataRulesTests
    {
        public DataRulesTests()
        {
            // The path this returns is not needed here; the test that reopens the database calls
            // it again to keep one.
            TestSupport.NewDefaultSession();
        }

        static tblImpresa NewImpresa(string csRagSoc, int nStato = 0)
        {
            // The state is stored as a raw int, so callers pass a cStato value cast to int to make
            // a company the active list must leave out.
            tblImpresa cImpresa = new tblImpresa { m_csRagSoc = csRagSoc, m_nStato = nStato };
            cImpresa.Save();
            return cImpresa;
        }

        static tblLavoratore NewLavoratore(tblImpresa cImpresa, string csCognome)
        {
            // The worker is tied to its company through m_cImpresa, which the per-company count
            // and list calls filter on.
            tblLavoratore cLav = new tblLavoratore { m_csCognome = csCognome, m_csNome = "Mario", m_cImpresa = cImpresa };
            cLav.Save();
            return cLav;
        }

        [Fact]
        public void CompaniesAreListedByStateSortedByNameAndDeletedOnesDropOut()
        {
            // The companies are saved out of alphabetical order, so the expected Alfa-then-Zeta
            // result proves that the manager sorts by name rather than by insertion.
            NewImpresa("Zeta Scavi");
            tblImpresa cAlfa = NewImpresa("Alfa Costruzioni");
            // A deactivated company must be absent from the active list, which shows that the
            // state filter is applied.
            NewImpresa("Beta Edile", (int)tblImpresa.cStato.Disattivo);
            MSImpresaMng cMng = new MSImpresaMng();

            XPCollection<tblImpresa> cColl;
            Assert.True(cMng.LoadAllImprese(out cColl, tblImpresa.cStato.Attivo));
            Assert.Equal(new[] { "Alfa Costruzioni", "Zeta Scavi" }, cColl.Select(i => i.m_csRagSoc).ToArray());

            // Deleting keeps the row. The object's m_nStato becomes Eliminato, and the next active
            // list leaves it out.
            Assert.True(cMng.DelImpresa(cAlfa));
            Assert.Equal((int)tblImpresa.cStato.Eliminato, cAlfa.m_nStato);
            cMng.LoadAllImprese(out cColl, tblImpresa.cStato.Attivo);
            Assert.Equal(new[] { "Zeta Scavi" }, cColl.Select(i => i.m_csRagSoc).ToArray());
        }

        [Fact]
        public void WorkersOfACompanyAreCountedByStateAndADeletedWorkerDropsOut()
        {
            tblImpresa cImpresa = NewImpresa("Alfa Costruzioni");
            tblImpresa cAltra = NewImpresa("Zeta Scavi");
            tblLavoratore cRossi = NewLavoratore(cImpresa, "Rossi");
            NewLavoratore(cImpresa, "Bianchi");
            // A worker of another company, so that a count of 2 proves the query is limited to
            // cImpresa.
            NewLavoratore(cAltra, "Verdi");
            MSImpresaMng cMng = new MSImpresaMng();

            int nCnt;
            Assert.True(cMng.GetCntLavoratoriByImpresa(cImpresa, out nCnt));
            Assert.Equal(2, nCnt);

            Assert.True(cMng.DelLavoratore(cRossi));
            XPCollection<tblLavoratore> cColl;
            // After the deletion, the same company's workers split by state: Bianchi is still
            // listed as active, and Rossi appears only under Eliminato.
            Assert.True(cMng.GetLavoratoriByImpresa(cImpresa, out cColl, tblLavoratore.cStato.Attivo));
            Assert.Equal(new[] { "Bianchi" }, cColl.Select(l => l.m_csCognome).ToArray());
            cMng.GetLavoratoriByImpresa(cImpresa, out cColl, tblLavoratore.cStato.Eliminato);
            Assert.Equal(new[] { "Rossi" }, cColl.Select(l => l.m_csCognome).ToArray());
        }

        [Fact]
        public void AJobKeepsOneCompanyAndItsWorkersAreSavedWithIt()
        {
            tblLavoro cLavoro = new tblLavoro { m_csOggetto = "Scavo" };
            cLavoro.Save();
            tblImpresa cPrima = NewImpresa("Alfa Costruzioni");
            tblImpresa cSeconda = NewImpresa("Zeta Scavi");
            MSLavoroMng cMng = new MSLavoroMng();

            // Registering a second company for the same job replaces the link: one
            // tblLavoro_Impresa row remains, and it points to cSeconda.
            Assert.True(cMng.RegLavoroImpresa(cPrima, cLavoro));
            Assert.True(cMng.RegLavoroImpresa(cSeconda, cLavoro));
            Assert.Single(new XPCollection<tblLavoro_Impresa>());
            Assert.Same(cSeconda, new MSImpresaMng().LoadImpreseByLavoro(cLavoro));

            XPCollection<tblLavoratore> cNuovi = new XPCollection<tblLavoratore>();
            // With loading off, the collection does not read saved workers from the database, so
            // it holds only the two new unsaved ones handed to the manager.
            cNuovi.LoadingEnabled = false;
            cNuovi.Add(new tblLavoratore { m_csCognome = "Rossi" });
            cNuovi.Add(new tblLavoratore { m_csCognome = "Verdi" });
            // The manager saves them for cSeconda, and the later count of 2 confirms that both
            // were written and linked to that company.
            Assert.True(cMng.RegImpresa_Lavoratore(cSeconda, cNuovi));
            int nCnt;
            new MSImpresaMng().GetCntLavoratoriByImpresa(cSeconda, out nCnt);
            Assert.Equal(2, nCnt);
        }

        [Fact]
        public void QualificationsAreSavedSortedFoundByIdAndDeleted()
        {
            MSQualifMng cMng = new MSQualifMng();
            cMng.CsNome = "Muratore";
            // A null argument makes the manager create a new qualification from CsNome. The same
            // manager is reused for the second qualification once CsNome changes.
            Assert.True(cMng.SaveQualifica(null));
            cMng.CsNome = "Escavatorista";
            Assert.True(cMng.SaveQualifica(null));

            XPCollection<tblQualifica> cColl;
            Assert.True(cMng.LoadQualifiche(out cColl));
            // The list is sorted by name, so index 1 is Muratore, which the lookup by Oid below
            // relies on.
            Assert.Equal(new[] { "Escavatorista", "Muratore" }, cColl.Select(q => q.m_csNome).ToArray());

            tblQualifica cFound;
            Assert.True(cMng.GetQualificaById(cColl[1].Oid, out cFound));
            Assert.Equal("Muratore", cFound.m_csNome);
            Assert.True(cMng.DelQualifica(cFound));
            cMng.LoadQualifiche(out cColl);
            Assert.Equal(new[] { "Escavatorista" }, cColl.Select(q => q.m_csNome).ToArray());
            // Once the qualification is deleted, its Oid is no longer found and the method returns
            // false.
            Assert.False(cMng.GetQualificaById(cFound.Oid, out cFound));
        }

        [Fact]
        public void ClientsAreSortedBySurnameAndDeletedWithStateOne()
        {
            tblCommittente cVerdi = new tblCommittente { m_csCognome = "Verdi" };
            cVerdi.Save();
            new tblCommittente { m_csCognome = "Bianchi" }.Save();
            MSCommittenteMng cMng = new MSCommittenteMng();

            XPCollection<tblCommittente> cColl;
            Assert.True(cMng.LoadAllCommittenti(out cColl, tblCommittente.cStato.Attivo));
            Assert.Equal(new[] { "Bianchi", "Verdi" }, cColl.Select(c => c.m_csCognome).ToArray());
            Assert.True(cMng.DelCommittente(cVerdi));
            // The deleted client is now listed under Disattivo rather than among the active ones.
            cMng.LoadAllCommittenti(out cColl, tblCommittente.cStato.Disattivo);
            Assert.Equal(new[] { "Verdi" }, cColl.Select(c => c.m_csCognome).ToArray());
        }

        [Fact]
        public void ACaseSavedIsFoundAgainFromANewSession()
        {
            // The returned path is the database file, used below to open an independent
            // connection.
            string csPath = TestSupport.NewDefaultSession();
            MSPraticaMng cMng = new MSPraticaMng { CsNome = "Cantiere Via Roma", CData = new System.DateTime(2026, 3, 2) };
            tblPratica cPratica = null;
            Assert.True(cMng.SavePratica(ref cPratica));
            Assert.NotNull(cPratica);

            string csNome = null;
            // The name is filled through the ref argument, and it must differ from the name the
            // case was saved with.
            Assert.True(cMng.CreateNomePratica(ref csNome));
            Assert.NotEqual("Cantiere Via Roma", csNome);

            // A separate session reads from the file rather than from the default session's cached
            // objects, which proves that the name, date and Attivo state were actually written.
            Session cSession = new Session();
            cSession.ConnectionString = AccessConnectionProvider.GetConnectionString(csPath, "", "");
            tblPratica cLetta = new XPCollection<tblPratica>(cSession).Single();
            Assert.Equal("Cantiere Via Roma", cLetta.m_csNome);
            Assert.Equal(new System.DateTime(2026, 3, 2), cLetta.m_cData);
            Assert.Equal((int)tblPratica.cTypeStato.Attivo, cLetta.m_nStato);
        }

        [Fact]
        public void AnEmptyFieldIsRefused()
        {
            TextEdit cCampo = new TextEdit();
            // DialogAnswerer presses OK on the message box the empty check shows and records the
            // box's text.
            using (Form cForm = new Form())
            using (DialogAnswerer cAnswer = new DialogAnswerer(DialogAnswerer.Press("OK")))
            {
                cForm.Controls.Add(cCampo);
                cForm.Show();
                // An empty TextEdit fails with exactly one message, and the same field passes once
                // it holds text.
                Assert.False(new MSValidateCampo().ValCampo(cCampo));
                Assert.Equal(new[] { "Il campo non può essere vuoto!!!" }, cAnswer.Messages);
                cCampo.Text = "Rossi";
                Assert.True(new MSValidateCampo().ValCampo(cCampo));
            }
        }
    }
}
