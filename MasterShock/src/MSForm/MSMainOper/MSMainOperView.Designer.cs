using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;

namespace MasterShock.MSForm.MSMainOper
{
    public partial class MSMainOperView : MasterShock.BaseModule.BaseModule
    {
        /// <summary>
        /// Designer-generated layout: handlers wired here must exist in the other part of this
        /// class; several controls share one handler, so renaming breaks multiple links.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSMainOperView));
            m_cPnlMain = new PanelControl();
            m_cPnlCenter = new PanelControl();
            m_cGcCtrDatRiep = new GroupControl();
            m_cLnkImpresa = new HyperLinkEdit();
            m_cLnkCommit = new HyperLinkEdit();
            m_cLnkPratica = new HyperLinkEdit();
            m_cGcCtrValut = new GroupControl();
            m_cPnlPrevenz = new PanelControl();
            m_cTxtAggPrevenWbv = new MemoEdit();
            pictureBox9 = new PictureBox();
            pictureBox10 = new PictureBox();
            pictureEdit9 = new PictureEdit();
            m_cLblAddPrevWbv = new LabelControl();
            m_cTxtAggPrevenHav = new MemoEdit();
            labelControl4 = new LabelControl();
            pictureBox4 = new PictureBox();
            pictureBox8 = new PictureBox();
            pictureBox5 = new PictureBox();
            pictureEdit8 = new PictureEdit();
            m_cLblAddPrevHav = new LabelControl();
            m_cPnlRis = new PanelControl();
            m_cPtcRischioWbv = new PictureEdit();
            m_cPtcRischioHav = new PictureEdit();
            m_cLblOutRiscWbv = new LabelControl();
            m_cLblOutRiscHav = new LabelControl();
            labelControl1 = new LabelControl();
            m_pctLine2 = new PictureBox();
            pictureBox1 = new PictureBox();
            m_cLblWbvOut = new LabelControl();
            m_cLblHavOut = new LabelControl();
            m_cPnlTop = new PanelControl();
            hyperLinkEdit12 = new HyperLinkEdit();
            hyperLinkEdit11 = new HyperLinkEdit();
            hyperLinkEdit10 = new HyperLinkEdit();
            hyperLinkEdit9 = new HyperLinkEdit();
            hyperLinkEdit8 = new HyperLinkEdit();
            hyperLinkEdit7 = new HyperLinkEdit();
            hyperLinkEdit6 = new HyperLinkEdit();
            m_cPtcStampa = new PictureEdit();
            hyperLinkEdit5 = new HyperLinkEdit();
            m_cPtcLavor = new PictureEdit();
            hyperLinkEdit4 = new HyperLinkEdit();
            m_cPtcPrat = new PictureEdit();
            hyperLinkEdit3 = new HyperLinkEdit();
            hyperLinkEdit2 = new HyperLinkEdit();
            hyperLinkEdit1 = new HyperLinkEdit();
            m_cPtcClose = new PictureEdit();
            m_cPtcImpres = new PictureEdit();
            m_cPtcComm = new PictureEdit();
            m_cPnlBot = new PanelControl();
            pictureBox13 = new PictureBox();
            pictureBox14 = new PictureBox();
            pictureEdit10 = new PictureEdit();
            m_cLblOutScSel = new LabelControl();
            m_cLblAssLavor2 = new LabelControl();
            pictureBox6 = new PictureBox();
            pictureBox7 = new PictureBox();
            pictureEdit5 = new PictureEdit();
            m_cGCValut = new DevExpress.XtraGrid.GridControl();
            m_cGVValut = new DevExpress.XtraGrid.Views.Grid.GridView();
            colm_csTipo1 = new GridColumn();
            colm_csMarca1 = new GridColumn();
            colm_csAttrezzatura1 = new GridColumn();
            colm_dValore1 = new GridColumn();
            colm_nIdBanca = new GridColumn();
            colm_csFamiglia = new GridColumn();
            colm_dTempEspPerc = new GridColumn();
            colm_dFattCorr = new GridColumn();
            colm_dA8 = new GridColumn();
            m_cLblDelScVal = new LabelControl();
            m_cLblManuale = new LabelControl();
            m_cPctManuale = new PictureEdit();
            pictureEdit7 = new PictureEdit();
            m_cLblAssLavor = new LabelControl();
            xrDesignDockManager1 = new DevExpress.XtraReports.UserDesigner.XRDesignDockManager();
            m_cDockRight = new DockPanel();
            dockPanel2_Container = new ControlContainer();
            m_cPnlRight = new PanelControl();
            pictureBox2 = new PictureBox();
            pictureBox3 = new PictureBox();
            pictureEdit2 = new PictureEdit();
            m_cLblDelArchSc = new LabelControl();
            pictureEdit3 = new PictureEdit();
            m_cLblModArchSc = new LabelControl();
            pictureEdit4 = new PictureEdit();
            m_cLblNewArchSc = new LabelControl();
            m_cCmbBanca = new ComboBoxEdit();
            m_cGCModel = new DevExpress.XtraGrid.GridControl();
            m_cGVModel = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID = new GridColumn();
            colm_csTIPO = new GridColumn();
            colm_csMARCA = new GridColumn();
            colm_csATTREZZATURA = new GridColumn();
            colm_dVALORE = new GridColumn();
            colm_nID_BANCA = new GridColumn();
            colm_csLINK = new GridColumn();
            colm_nFamiglia = new GridColumn();
            m_cColmFamiglia = new GridColumn();
            m_cCmbRagg = new ComboBoxEdit();
            m_cDockLeft = new DockPanel();
            dockPanel1_Container = new ControlContainer();
            m_cPnlLeft = new PanelControl();
            m_cPnlChk = new PanelControl();
            pictureBox15 = new PictureBox();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            m_cPtcChkValutaz = new PictureEdit();
            m_cPtcChkLavoratori = new PictureEdit();
            m_cPtcChkScValid = new PictureEdit();
            m_cPtcChkImpresa = new PictureEdit();
            m_cPtcChkCommit = new PictureEdit();
            m_cPtcChkLavoro = new PictureEdit();
            m_cPtcChkPrat = new PictureEdit();
            m_cLblChkValutazione = new LabelControl();
            m_cLblChkLavoratori = new LabelControl();
            m_cLblChkScValida = new LabelControl();
            m_cLblChkImpresa = new LabelControl();
            m_cLblChkCommit = new LabelControl();
            m_cLblChkLavoro = new LabelControl();
            m_cLblChkPrat = new LabelControl();
            pictureBox11 = new PictureBox();
            pictureBox12 = new PictureBox();
            pictureEdit1 = new PictureEdit();
            m_cLnkDelVibr = new LabelControl();
            pictureEdit6 = new PictureEdit();
            m_cLblNewVibr = new LabelControl();
            m_cTreeValut = new DevExpress.XtraTreeList.TreeList();
            colm_csNome = new TreeListColumn();
            m_cColmQualf = new TreeListColumn();
            m_cMenuTreeSchede = new ContextMenuStrip(components);
            m_cBtnNewVibr = new ToolStripMenuItem();
            m_cBtnModSched = new ToolStripMenuItem();
            m_cBtnAssScToLav = new ToolStripMenuItem();
            m_cBtnCompSc = new ToolStripMenuItem();
            m_cBtnDelScheda = new ToolStripMenuItem();
            m_cImgTreeVal = new ImageList(components);
            m_cImgListChk = new ImageList(components);
            ((System.ComponentModel.ISupportInitialize)m_cPnlMain).BeginInit();
            m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPnlCenter).BeginInit();
            m_cPnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cGcCtrDatRiep).BeginInit();
            m_cGcCtrDatRiep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cLnkImpresa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cLnkCommit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cLnkPratica.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cGcCtrValut).BeginInit();
            m_cGcCtrValut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPnlPrevenz).BeginInit();
            m_cPnlPrevenz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cTxtAggPrevenWbv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cTxtAggPrevenHav.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPnlRis).BeginInit();
            m_cPnlRis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPtcRischioWbv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcRischioHav.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_pctLine2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPnlTop).BeginInit();
            m_cPnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit12.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit11.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcStampa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcLavor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcPrat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcClose.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcImpres.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcComm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPnlBot).BeginInit();
            m_cPnlBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cGCValut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cGVValut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPctManuale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrDesignDockManager1).BeginInit();
            m_cDockRight.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPnlRight).BeginInit();
            m_cPnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cCmbBanca.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cGCModel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cGVModel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cCmbRagg.Properties).BeginInit();
            m_cDockLeft.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPnlLeft).BeginInit();
            m_cPnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPnlChk).BeginInit();
            m_cPnlChk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkValutaz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkLavoratori.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkScValid.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkImpresa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkCommit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkLavoro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkPrat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_cTreeValut).BeginInit();
            m_cMenuTreeSchede.SuspendLayout();
            SuspendLayout();
            // 
            // m_cPnlMain
            // 
            m_cPnlMain.Appearance.BackColor = Color.Transparent;
            m_cPnlMain.Appearance.Options.UseBackColor = true;
            m_cPnlMain.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlMain.BorderStyle = BorderStyles.NoBorder;
            m_cPnlMain.Controls.Add(m_cPnlCenter);
            m_cPnlMain.Dock = DockStyle.Fill;
            m_cPnlMain.Location = new Point(231, 0);
            m_cPnlMain.Name = "m_cPnlMain";
            m_cPnlMain.Size = new Size(560, 731);
            m_cPnlMain.TabIndex = 0;
            // 
            // m_cPnlCenter
            // 
            m_cPnlCenter.Appearance.BackColor = Color.FromArgb(249, 249, 249);
            m_cPnlCenter.Appearance.BackColor2 = Color.FromArgb(244, 244, 244);
            m_cPnlCenter.Appearance.GradientMode = LinearGradientMode.Vertical;
            m_cPnlCenter.Appearance.Options.UseBackColor = true;
            m_cPnlCenter.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlCenter.BorderStyle = BorderStyles.NoBorder;
            m_cPnlCenter.Controls.Add(m_cGcCtrDatRiep);
            m_cPnlCenter.Controls.Add(m_cGcCtrValut);
            m_cPnlCenter.Controls.Add(m_cPnlTop);
            m_cPnlCenter.Controls.Add(m_cPnlBot);
            m_cPnlCenter.Dock = DockStyle.Fill;
            m_cPnlCenter.Location = new Point(0, 0);
            m_cPnlCenter.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlCenter.Name = "m_cPnlCenter";
            m_cPnlCenter.Size = new Size(560, 731);
            m_cPnlCenter.TabIndex = 2;
            // 
            // m_cGcCtrDatRiep
            // 
            m_cGcCtrDatRiep.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_cGcCtrDatRiep.Appearance.BackColor = Color.Transparent;
            m_cGcCtrDatRiep.Appearance.Options.UseBackColor = true;
            m_cGcCtrDatRiep.AppearanceCaption.BackColor = Color.FromArgb(171, 177, 191);
            m_cGcCtrDatRiep.AppearanceCaption.BackColor2 = Color.FromArgb(114, 130, 157);
            m_cGcCtrDatRiep.AppearanceCaption.GradientMode = LinearGradientMode.Vertical;
            m_cGcCtrDatRiep.AppearanceCaption.Options.UseBackColor = true;
            m_cGcCtrDatRiep.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cGcCtrDatRiep.Controls.Add(m_cLnkImpresa);
            m_cGcCtrDatRiep.Controls.Add(m_cLnkCommit);
            m_cGcCtrDatRiep.Controls.Add(m_cLnkPratica);
            m_cGcCtrDatRiep.Location = new Point(3, 109);
            m_cGcCtrDatRiep.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cGcCtrDatRiep.Name = "m_cGcCtrDatRiep";
            m_cGcCtrDatRiep.Size = new Size(554, 97);
            m_cGcCtrDatRiep.TabIndex = 2;
            m_cGcCtrDatRiep.Text = "Dati Riepilogativi";
            // 
            // m_cLnkImpresa
            // 
            m_cLnkImpresa.EditValue = "Impresa:";
            m_cLnkImpresa.Location = new Point(23, 74);
            m_cLnkImpresa.Name = "m_cLnkImpresa";
            m_cLnkImpresa.Properties.Appearance.BackColor = Color.Transparent;
            m_cLnkImpresa.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_cLnkImpresa.Properties.Appearance.ForeColor = Color.FromArgb(41, 113, 167);
            m_cLnkImpresa.Properties.Appearance.Options.UseBackColor = true;
            m_cLnkImpresa.Properties.Appearance.Options.UseFont = true;
            m_cLnkImpresa.Properties.Appearance.Options.UseForeColor = true;
            m_cLnkImpresa.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cLnkImpresa.Size = new Size(90, 19);
            m_cLnkImpresa.TabIndex = 2;
            m_cLnkImpresa.Click += new System.EventHandler(m_cPtcImpres_Click);
            // 
            // m_cLnkCommit
            // 
            m_cLnkCommit.EditValue = "Committente:";
            m_cLnkCommit.Location = new Point(23, 49);
            m_cLnkCommit.Name = "m_cLnkCommit";
            m_cLnkCommit.Properties.Appearance.BackColor = Color.Transparent;
            m_cLnkCommit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_cLnkCommit.Properties.Appearance.ForeColor = Color.FromArgb(41, 113, 167);
            m_cLnkCommit.Properties.Appearance.Options.UseBackColor = true;
            m_cLnkCommit.Properties.Appearance.Options.UseFont = true;
            m_cLnkCommit.Properties.Appearance.Options.UseForeColor = true;
            m_cLnkCommit.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cLnkCommit.Size = new Size(114, 19);
            m_cLnkCommit.TabIndex = 1;
            m_cLnkCommit.Click += new System.EventHandler(m_cPtcComm_Click);
            // 
            // m_cLnkPratica
            // 
            m_cLnkPratica.EditValue = "Pratica:";
            m_cLnkPratica.Location = new Point(23, 24);
            m_cLnkPratica.Name = "m_cLnkPratica";
            m_cLnkPratica.Properties.Appearance.BackColor = Color.Transparent;
            m_cLnkPratica.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_cLnkPratica.Properties.Appearance.ForeColor = Color.FromArgb(41, 113, 167);
            m_cLnkPratica.Properties.Appearance.Options.UseBackColor = true;
            m_cLnkPratica.Properties.Appearance.Options.UseFont = true;
            m_cLnkPratica.Properties.Appearance.Options.UseForeColor = true;
            m_cLnkPratica.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cLnkPratica.Size = new Size(53, 19);
            m_cLnkPratica.TabIndex = 0;
            m_cLnkPratica.Click += new System.EventHandler(m_cLnkPratica_Click);
            // 
            // m_cGcCtrValut
            // 
            m_cGcCtrValut.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cGcCtrValut.Appearance.BackColor = Color.Transparent;
            m_cGcCtrValut.Appearance.Options.UseBackColor = true;
            m_cGcCtrValut.AppearanceCaption.BackColor = Color.FromArgb(171, 177, 191);
            m_cGcCtrValut.AppearanceCaption.BackColor2 = Color.FromArgb(114, 130, 157);
            m_cGcCtrValut.AppearanceCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            m_cGcCtrValut.AppearanceCaption.GradientMode = LinearGradientMode.Vertical;
            m_cGcCtrValut.AppearanceCaption.Options.UseBackColor = true;
            m_cGcCtrValut.AppearanceCaption.Options.UseFont = true;
            m_cGcCtrValut.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cGcCtrValut.Controls.Add(m_cPnlPrevenz);
            m_cGcCtrValut.Controls.Add(m_cPnlRis);
            m_cGcCtrValut.Location = new Point(3, 400);
            m_cGcCtrValut.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cGcCtrValut.Name = "m_cGcCtrValut";
            m_cGcCtrValut.Size = new Size(554, 328);
            m_cGcCtrValut.TabIndex = 1;
            m_cGcCtrValut.Text = "Valutazione Vibrazione";
            // 
            // m_cPnlPrevenz
            // 
            m_cPnlPrevenz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cPnlPrevenz.Appearance.BackColor = Color.Transparent;
            m_cPnlPrevenz.Appearance.Options.UseBackColor = true;
            m_cPnlPrevenz.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlPrevenz.BorderStyle = BorderStyles.NoBorder;
            m_cPnlPrevenz.Controls.Add(m_cTxtAggPrevenWbv);
            m_cPnlPrevenz.Controls.Add(pictureBox9);
            m_cPnlPrevenz.Controls.Add(pictureBox10);
            m_cPnlPrevenz.Controls.Add(pictureEdit9);
            m_cPnlPrevenz.Controls.Add(m_cLblAddPrevWbv);
            m_cPnlPrevenz.Controls.Add(m_cTxtAggPrevenHav);
            m_cPnlPrevenz.Controls.Add(labelControl4);
            m_cPnlPrevenz.Controls.Add(pictureBox4);
            m_cPnlPrevenz.Controls.Add(pictureBox8);
            m_cPnlPrevenz.Controls.Add(pictureBox5);
            m_cPnlPrevenz.Controls.Add(pictureEdit8);
            m_cPnlPrevenz.Controls.Add(m_cLblAddPrevHav);
            m_cPnlPrevenz.Location = new Point(0, 106);
            m_cPnlPrevenz.Name = "m_cPnlPrevenz";
            m_cPnlPrevenz.Size = new Size(551, 222);
            m_cPnlPrevenz.TabIndex = 57;
            // 
            // m_cTxtAggPrevenWbv
            // 
            m_cTxtAggPrevenWbv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cTxtAggPrevenWbv.Location = new Point(12, 154);
            m_cTxtAggPrevenWbv.Name = "m_cTxtAggPrevenWbv";
            m_cTxtAggPrevenWbv.Properties.Appearance.BackColor = Color.White;
            m_cTxtAggPrevenWbv.Properties.Appearance.Options.UseBackColor = true;
            m_cTxtAggPrevenWbv.Size = new Size(535, 65);
            m_cTxtAggPrevenWbv.TabIndex = 177;
            m_cTxtAggPrevenWbv.EditValueChanged += new System.EventHandler(m_cTxtAggPrevenWbv_EditValueChanged);
            // 
            // pictureBox9
            // 
            pictureBox9.Image = (Image)resources.GetObject("pictureBox9.Image");
            pictureBox9.Location = new Point(25, 129);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(1, 20);
            pictureBox9.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox9.TabIndex = 176;
            pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            pictureBox10.Image = (Image)resources.GetObject("pictureBox10.Image");
            pictureBox10.Location = new Point(11, 139);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(15, 1);
            pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox10.TabIndex = 175;
            pictureBox10.TabStop = false;
            // 
            // pictureEdit9
            // 
            pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            pictureEdit9.Location = new Point(31, 134);
            pictureEdit9.Name = "pictureEdit9";
            pictureEdit9.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit9.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit9.Size = new Size(10, 10);
            pictureEdit9.TabIndex = 174;
            // 
            // m_cLblAddPrevWbv
            // 
            m_cLblAddPrevWbv.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblAddPrevWbv.Appearance.ForeColor = Color.DimGray;
            m_cLblAddPrevWbv.Appearance.Options.UseFont = true;
            m_cLblAddPrevWbv.Appearance.Options.UseForeColor = true;
            m_cLblAddPrevWbv.Cursor = Cursors.Hand;
            m_cLblAddPrevWbv.Location = new Point(47, 132);
            m_cLblAddPrevWbv.Name = "m_cLblAddPrevWbv";
            m_cLblAddPrevWbv.Size = new Size(150, 13);
            m_cLblAddPrevWbv.TabIndex = 173;
            m_cLblAddPrevWbv.Text = "Aggiungi Prevenzione WBV";
            m_cLblAddPrevWbv.Click += new System.EventHandler(m_cLblAddPrevWbv_Click);
            // 
            // m_cTxtAggPrevenHav
            // 
            m_cTxtAggPrevenHav.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cTxtAggPrevenHav.Location = new Point(12, 58);
            m_cTxtAggPrevenHav.Name = "m_cTxtAggPrevenHav";
            m_cTxtAggPrevenHav.Properties.Appearance.BackColor = Color.White;
            m_cTxtAggPrevenHav.Properties.Appearance.Options.UseBackColor = true;
            m_cTxtAggPrevenHav.Size = new Size(535, 67);
            m_cTxtAggPrevenHav.TabIndex = 172;
            m_cTxtAggPrevenHav.EditValueChanged += new System.EventHandler(m_cTxtAggPreven_EditValueChanged);
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new Point(11, 12);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(228, 16);
            labelControl4.TabIndex = 57;
            labelControl4.Text = "Misure di Prevenzione e Protezione";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(25, 32);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(1, 20);
            pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox4.TabIndex = 171;
            pictureBox4.TabStop = false;
            // 
            // pictureBox8
            // 
            pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
            pictureBox8.Location = new Point(11, 42);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(15, 1);
            pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox8.TabIndex = 170;
            pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
            pictureBox5.Location = new Point(12, 6);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(530, 1);
            pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 52;
            pictureBox5.TabStop = false;
            // 
            // pictureEdit8
            // 
            pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            pictureEdit8.Location = new Point(31, 37);
            pictureEdit8.Name = "pictureEdit8";
            pictureEdit8.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit8.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit8.Size = new Size(10, 10);
            pictureEdit8.TabIndex = 169;
            // 
            // m_cLblAddPrevHav
            // 
            m_cLblAddPrevHav.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblAddPrevHav.Appearance.ForeColor = Color.DimGray;
            m_cLblAddPrevHav.Appearance.Options.UseFont = true;
            m_cLblAddPrevHav.Appearance.Options.UseForeColor = true;
            m_cLblAddPrevHav.Cursor = Cursors.Hand;
            m_cLblAddPrevHav.Location = new Point(47, 35);
            m_cLblAddPrevHav.Name = "m_cLblAddPrevHav";
            m_cLblAddPrevHav.Size = new Size(148, 13);
            m_cLblAddPrevHav.TabIndex = 168;
            m_cLblAddPrevHav.Text = "Aggiungi Prevenzione HAV";
            m_cLblAddPrevHav.Click += new System.EventHandler(m_cLblAddPrev_Click);
            // 
            // m_cPnlRis
            // 
            m_cPnlRis.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_cPnlRis.Appearance.BackColor = Color.Transparent;
            m_cPnlRis.Appearance.Options.UseBackColor = true;
            m_cPnlRis.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlRis.BorderStyle = BorderStyles.NoBorder;
            m_cPnlRis.Controls.Add(m_cPtcRischioWbv);
            m_cPnlRis.Controls.Add(m_cPtcRischioHav);
            m_cPnlRis.Controls.Add(m_cLblOutRiscWbv);
            m_cPnlRis.Controls.Add(m_cLblOutRiscHav);
            m_cPnlRis.Controls.Add(labelControl1);
            m_cPnlRis.Controls.Add(m_pctLine2);
            m_cPnlRis.Controls.Add(pictureBox1);
            m_cPnlRis.Controls.Add(m_cLblWbvOut);
            m_cPnlRis.Controls.Add(m_cLblHavOut);
            m_cPnlRis.Location = new Point(0, 25);
            m_cPnlRis.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlRis.Name = "m_cPnlRis";
            m_cPnlRis.Size = new Size(551, 79);
            m_cPnlRis.TabIndex = 1;
            // 
            // m_cPtcRischioWbv
            // 
            m_cPtcRischioWbv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_cPtcRischioWbv.BackgroundImageLayout = ImageLayout.Center;
            m_cPtcRischioWbv.Location = new Point(403, 59);
            m_cPtcRischioWbv.Name = "m_cPtcRischioWbv";
            m_cPtcRischioWbv.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcRischioWbv.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcRischioWbv.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcRischioWbv.Properties.SizeMode = PictureSizeMode.Stretch;
            m_cPtcRischioWbv.Size = new Size(16, 16);
            m_cPtcRischioWbv.TabIndex = 58;
            // 
            // m_cPtcRischioHav
            // 
            m_cPtcRischioHav.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_cPtcRischioHav.Location = new Point(403, 36);
            m_cPtcRischioHav.Name = "m_cPtcRischioHav";
            m_cPtcRischioHav.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcRischioHav.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcRischioHav.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcRischioHav.Properties.SizeMode = PictureSizeMode.Stretch;
            m_cPtcRischioHav.Size = new Size(16, 16);
            m_cPtcRischioHav.TabIndex = 57;
            // 
            // m_cLblOutRiscWbv
            // 
            m_cLblOutRiscWbv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_cLblOutRiscWbv.Appearance.Font = new Font("Tahoma", 9F);
            m_cLblOutRiscWbv.Appearance.Options.UseFont = true;
            m_cLblOutRiscWbv.Location = new Point(426, 61);
            m_cLblOutRiscWbv.Name = "m_cLblOutRiscWbv";
            m_cLblOutRiscWbv.Size = new Size(46, 14);
            m_cLblOutRiscWbv.TabIndex = 56;
            m_cLblOutRiscWbv.Text = "Nessuno";
            // 
            // m_cLblOutRiscHav
            // 
            m_cLblOutRiscHav.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_cLblOutRiscHav.Appearance.Font = new Font("Tahoma", 9F);
            m_cLblOutRiscHav.Appearance.Options.UseFont = true;
            m_cLblOutRiscHav.Location = new Point(426, 37);
            m_cLblOutRiscHav.Name = "m_cLblOutRiscHav";
            m_cLblOutRiscHav.Size = new Size(46, 14);
            m_cLblOutRiscHav.TabIndex = 55;
            m_cLblOutRiscHav.Text = "Nessuno";
            // 
            // labelControl1
            // 
            labelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl1.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(426, 13);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(55, 18);
            labelControl1.TabIndex = 54;
            labelControl1.Text = "Rischio";
            // 
            // m_pctLine2
            // 
            m_pctLine2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_pctLine2.Image = (Image)resources.GetObject("m_pctLine2.Image");
            m_pctLine2.Location = new Point(527, -50);
            m_pctLine2.Name = "m_pctLine2";
            m_pctLine2.Size = new Size(1, 120);
            m_pctLine2.SizeMode = PictureBoxSizeMode.StretchImage;
            m_pctLine2.TabIndex = 53;
            m_pctLine2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(12, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(530, 1);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 52;
            pictureBox1.TabStop = false;
            // 
            // m_cLblWbvOut
            // 
            m_cLblWbvOut.Appearance.Font = new Font("Tahoma", 9F);
            m_cLblWbvOut.Appearance.Options.UseFont = true;
            m_cLblWbvOut.Location = new Point(33, 61);
            m_cLblWbvOut.Name = "m_cLblWbvOut";
            m_cLblWbvOut.Size = new Size(157, 14);
            m_cLblWbvOut.TabIndex = 2;
            m_cLblWbvOut.Text = "Esposizione Calcolata (WBV):";
            // 
            // m_cLblHavOut
            // 
            m_cLblHavOut.Appearance.Font = new Font("Tahoma", 9F);
            m_cLblHavOut.Appearance.Options.UseFont = true;
            m_cLblHavOut.Location = new Point(33, 39);
            m_cLblHavOut.Name = "m_cLblHavOut";
            m_cLblHavOut.Size = new Size(154, 14);
            m_cLblHavOut.TabIndex = 1;
            m_cLblHavOut.Text = "Esposizione Calcolata (HAV):";
            // 
            // m_cPnlTop
            // 
            m_cPnlTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_cPnlTop.Appearance.BackColor = Color.FromArgb(207, 207, 207);
            m_cPnlTop.Appearance.BackColor2 = Color.FromArgb(149, 149, 149);
            m_cPnlTop.Appearance.BorderColor = Color.FromArgb(214, 214, 214);
            m_cPnlTop.Appearance.GradientMode = LinearGradientMode.Vertical;
            m_cPnlTop.Appearance.Options.UseBackColor = true;
            m_cPnlTop.Appearance.Options.UseBorderColor = true;
            m_cPnlTop.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlTop.Controls.Add(hyperLinkEdit12);
            m_cPnlTop.Controls.Add(hyperLinkEdit11);
            m_cPnlTop.Controls.Add(hyperLinkEdit10);
            m_cPnlTop.Controls.Add(hyperLinkEdit9);
            m_cPnlTop.Controls.Add(hyperLinkEdit8);
            m_cPnlTop.Controls.Add(hyperLinkEdit7);
            m_cPnlTop.Controls.Add(hyperLinkEdit6);
            m_cPnlTop.Controls.Add(m_cPtcStampa);
            m_cPnlTop.Controls.Add(hyperLinkEdit5);
            m_cPnlTop.Controls.Add(m_cPtcLavor);
            m_cPnlTop.Controls.Add(hyperLinkEdit4);
            m_cPnlTop.Controls.Add(m_cPtcPrat);
            m_cPnlTop.Controls.Add(hyperLinkEdit3);
            m_cPnlTop.Controls.Add(hyperLinkEdit2);
            m_cPnlTop.Controls.Add(hyperLinkEdit1);
            m_cPnlTop.Controls.Add(m_cPtcClose);
            m_cPnlTop.Controls.Add(m_cPtcImpres);
            m_cPnlTop.Controls.Add(m_cPtcComm);
            m_cPnlTop.Location = new Point(3, 3);
            m_cPnlTop.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlTop.LookAndFeel.UseWindowsXPTheme = true;
            m_cPnlTop.Name = "m_cPnlTop";
            m_cPnlTop.Size = new Size(554, 104);
            m_cPnlTop.TabIndex = 1;
            // 
            // hyperLinkEdit12
            // 
            hyperLinkEdit12.EditValue = "[F5]";
            hyperLinkEdit12.Location = new Point(327, 76);
            hyperLinkEdit12.Name = "hyperLinkEdit12";
            hyperLinkEdit12.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit12.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit12.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit12.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit12.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit12.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit12.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit12.Size = new Size(48, 23);
            hyperLinkEdit12.TabIndex = 18;
            // 
            // hyperLinkEdit11
            // 
            hyperLinkEdit11.EditValue = "[F4]";
            hyperLinkEdit11.Location = new Point(225, 77);
            hyperLinkEdit11.Name = "hyperLinkEdit11";
            hyperLinkEdit11.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit11.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit11.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit11.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit11.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit11.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit11.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit11.Size = new Size(48, 23);
            hyperLinkEdit11.TabIndex = 17;
            // 
            // hyperLinkEdit10
            // 
            hyperLinkEdit10.EditValue = "[F3]";
            hyperLinkEdit10.Location = new Point(127, 77);
            hyperLinkEdit10.Name = "hyperLinkEdit10";
            hyperLinkEdit10.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit10.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit10.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit10.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit10.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit10.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit10.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit10.Size = new Size(48, 23);
            hyperLinkEdit10.TabIndex = 16;
            // 
            // hyperLinkEdit9
            // 
            hyperLinkEdit9.EditValue = "[F2]";
            hyperLinkEdit9.Location = new Point(35, 77);
            hyperLinkEdit9.Name = "hyperLinkEdit9";
            hyperLinkEdit9.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit9.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit9.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit9.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit9.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit9.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit9.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit9.Size = new Size(48, 23);
            hyperLinkEdit9.TabIndex = 15;
            // 
            // hyperLinkEdit8
            // 
            hyperLinkEdit8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            hyperLinkEdit8.EditValue = "[F10]";
            hyperLinkEdit8.Location = new Point(488, 76);
            hyperLinkEdit8.Name = "hyperLinkEdit8";
            hyperLinkEdit8.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit8.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit8.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit8.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit8.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit8.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit8.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit8.Size = new Size(48, 23);
            hyperLinkEdit8.TabIndex = 14;
            // 
            // hyperLinkEdit7
            // 
            hyperLinkEdit7.EditValue = "[F9]";
            hyperLinkEdit7.Location = new Point(420, 76);
            hyperLinkEdit7.Name = "hyperLinkEdit7";
            hyperLinkEdit7.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit7.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit7.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit7.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit7.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit7.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit7.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit7.Size = new Size(48, 23);
            hyperLinkEdit7.TabIndex = 13;
            // 
            // hyperLinkEdit6
            // 
            hyperLinkEdit6.EditValue = "Compila";
            hyperLinkEdit6.Location = new Point(407, 56);
            hyperLinkEdit6.Name = "hyperLinkEdit6";
            hyperLinkEdit6.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit6.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit6.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit6.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit6.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit6.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit6.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit6.Size = new Size(69, 23);
            hyperLinkEdit6.TabIndex = 12;
            // 
            // m_cPtcStampa
            // 
            m_cPtcStampa.Cursor = Cursors.Hand;
            m_cPtcStampa.EditValue = resources.GetObject("m_cPtcStampa.EditValue");
            m_cPtcStampa.Location = new Point(416, 10);
            m_cPtcStampa.Name = "m_cPtcStampa";
            m_cPtcStampa.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcStampa.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcStampa.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcStampa.Size = new Size(48, 48);
            m_cPtcStampa.TabIndex = 11;
            m_cPtcStampa.Click += new System.EventHandler(m_cPtcStampa_Click);
            // 
            // hyperLinkEdit5
            // 
            hyperLinkEdit5.EditValue = "Lavoro";
            hyperLinkEdit5.Location = new Point(120, 56);
            hyperLinkEdit5.Name = "hyperLinkEdit5";
            hyperLinkEdit5.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit5.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit5.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit5.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit5.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit5.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit5.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit5.Size = new Size(62, 23);
            hyperLinkEdit5.TabIndex = 10;
            // 
            // m_cPtcLavor
            // 
            m_cPtcLavor.Cursor = Cursors.Hand;
            m_cPtcLavor.EditValue = resources.GetObject("m_cPtcLavor.EditValue");
            m_cPtcLavor.Location = new Point(120, 10);
            m_cPtcLavor.Name = "m_cPtcLavor";
            m_cPtcLavor.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcLavor.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcLavor.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcLavor.Size = new Size(48, 48);
            m_cPtcLavor.TabIndex = 9;
            m_cPtcLavor.Click += new System.EventHandler(m_cPtcLavor_Click);
            // 
            // hyperLinkEdit4
            // 
            hyperLinkEdit4.EditValue = "Pratiche";
            hyperLinkEdit4.Location = new Point(22, 57);
            hyperLinkEdit4.Name = "hyperLinkEdit4";
            hyperLinkEdit4.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit4.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit4.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit4.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit4.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit4.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit4.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit4.Size = new Size(74, 23);
            hyperLinkEdit4.TabIndex = 8;
            // 
            // m_cPtcPrat
            // 
            m_cPtcPrat.Cursor = Cursors.Hand;
            m_cPtcPrat.EditValue = resources.GetObject("m_cPtcPrat.EditValue");
            m_cPtcPrat.Location = new Point(29, 11);
            m_cPtcPrat.Name = "m_cPtcPrat";
            m_cPtcPrat.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcPrat.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcPrat.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcPrat.Size = new Size(48, 48);
            m_cPtcPrat.TabIndex = 7;
            m_cPtcPrat.Click += new System.EventHandler(m_cPtcPrat_Click);
            // 
            // hyperLinkEdit3
            // 
            hyperLinkEdit3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            hyperLinkEdit3.EditValue = "Esci";
            hyperLinkEdit3.Location = new Point(495, 57);
            hyperLinkEdit3.Name = "hyperLinkEdit3";
            hyperLinkEdit3.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit3.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit3.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit3.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit3.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit3.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit3.Size = new Size(36, 23);
            hyperLinkEdit3.TabIndex = 6;
            // 
            // hyperLinkEdit2
            // 
            hyperLinkEdit2.EditValue = "Impresa";
            hyperLinkEdit2.Location = new Point(315, 56);
            hyperLinkEdit2.Name = "hyperLinkEdit2";
            hyperLinkEdit2.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit2.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit2.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit2.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit2.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit2.Size = new Size(71, 23);
            hyperLinkEdit2.TabIndex = 5;
            // 
            // hyperLinkEdit1
            // 
            hyperLinkEdit1.EditValue = "Committente";
            hyperLinkEdit1.Location = new Point(196, 56);
            hyperLinkEdit1.Name = "hyperLinkEdit1";
            hyperLinkEdit1.Properties.Appearance.BackColor = Color.Transparent;
            hyperLinkEdit1.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            hyperLinkEdit1.Properties.Appearance.ForeColor = Color.White;
            hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit1.Properties.Appearance.Options.UseFont = true;
            hyperLinkEdit1.Properties.Appearance.Options.UseForeColor = true;
            hyperLinkEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            hyperLinkEdit1.Size = new Size(104, 23);
            hyperLinkEdit1.TabIndex = 3;
            // 
            // m_cPtcClose
            // 
            m_cPtcClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_cPtcClose.Cursor = Cursors.Hand;
            m_cPtcClose.EditValue = resources.GetObject("m_cPtcClose.EditValue");
            m_cPtcClose.Location = new Point(488, 11);
            m_cPtcClose.Name = "m_cPtcClose";
            m_cPtcClose.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcClose.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcClose.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcClose.Size = new Size(48, 48);
            m_cPtcClose.TabIndex = 4;
            m_cPtcClose.Click += new System.EventHandler(m_cPtcClose_Click);
            // 
            // m_cPtcImpres
            // 
            m_cPtcImpres.Cursor = Cursors.Hand;
            m_cPtcImpres.EditValue = resources.GetObject("m_cPtcImpres.EditValue");
            m_cPtcImpres.Location = new Point(324, 11);
            m_cPtcImpres.Name = "m_cPtcImpres";
            m_cPtcImpres.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcImpres.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcImpres.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcImpres.Size = new Size(48, 48);
            m_cPtcImpres.TabIndex = 3;
            m_cPtcImpres.Click += new System.EventHandler(m_cPtcImpres_Click);
            // 
            // m_cPtcComm
            // 
            m_cPtcComm.Cursor = Cursors.Hand;
            m_cPtcComm.EditValue = resources.GetObject("m_cPtcComm.EditValue");
            m_cPtcComm.Location = new Point(220, 10);
            m_cPtcComm.Name = "m_cPtcComm";
            m_cPtcComm.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcComm.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcComm.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcComm.Size = new Size(48, 48);
            m_cPtcComm.TabIndex = 2;
            m_cPtcComm.Click += new System.EventHandler(m_cPtcComm_Click);
            // 
            // m_cPnlBot
            // 
            m_cPnlBot.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cPnlBot.Appearance.BackColor = Color.FromArgb(249, 249, 249);
            m_cPnlBot.Appearance.BackColor2 = Color.FromArgb(244, 244, 244);
            m_cPnlBot.Appearance.Options.UseBackColor = true;
            m_cPnlBot.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlBot.Controls.Add(pictureBox13);
            m_cPnlBot.Controls.Add(pictureBox14);
            m_cPnlBot.Controls.Add(pictureEdit10);
            m_cPnlBot.Controls.Add(m_cLblOutScSel);
            m_cPnlBot.Controls.Add(m_cLblAssLavor2);
            m_cPnlBot.Controls.Add(pictureBox6);
            m_cPnlBot.Controls.Add(pictureBox7);
            m_cPnlBot.Controls.Add(pictureEdit5);
            m_cPnlBot.Controls.Add(m_cGCValut);
            m_cPnlBot.Controls.Add(m_cLblDelScVal);
            m_cPnlBot.Location = new Point(3, 212);
            m_cPnlBot.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlBot.LookAndFeel.UseWindowsXPTheme = true;
            m_cPnlBot.Name = "m_cPnlBot";
            m_cPnlBot.Size = new Size(554, 185);
            m_cPnlBot.TabIndex = 0;
            // 
            // pictureBox13
            // 
            pictureBox13.Image = (Image)resources.GetObject("pictureBox13.Image");
            pictureBox13.Location = new Point(249, 37);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(1, 20);
            pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox13.TabIndex = 172;
            pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            pictureBox14.Image = (Image)resources.GetObject("pictureBox14.Image");
            pictureBox14.Location = new Point(235, 47);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new Size(15, 1);
            pictureBox14.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox14.TabIndex = 171;
            pictureBox14.TabStop = false;
            // 
            // pictureEdit10
            // 
            pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            pictureEdit10.Location = new Point(256, 42);
            pictureEdit10.Name = "pictureEdit10";
            pictureEdit10.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit10.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit10.Size = new Size(10, 10);
            pictureEdit10.TabIndex = 170;
            // 
            // m_cLblOutScSel
            // 
            m_cLblOutScSel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            m_cLblOutScSel.Appearance.Options.UseFont = true;
            m_cLblOutScSel.Location = new Point(11, 7);
            m_cLblOutScSel.Name = "m_cLblOutScSel";
            m_cLblOutScSel.Size = new Size(26, 14);
            m_cLblOutScSel.TabIndex = 57;
            m_cLblOutScSel.Text = "Title";
            // 
            // m_cLblAssLavor2
            // 
            m_cLblAssLavor2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblAssLavor2.Appearance.ForeColor = Color.DimGray;
            m_cLblAssLavor2.Appearance.Options.UseFont = true;
            m_cLblAssLavor2.Appearance.Options.UseForeColor = true;
            m_cLblAssLavor2.Cursor = Cursors.Hand;
            m_cLblAssLavor2.Location = new Point(275, 40);
            m_cLblAssLavor2.Name = "m_cLblAssLavor2";
            m_cLblAssLavor2.Size = new Size(214, 13);
            m_cLblAssLavor2.TabIndex = 169;
            m_cLblAssLavor2.Text = "Associa Lavoratore a gruppo di lavoro";
            m_cLblAssLavor2.Click += new System.EventHandler(m_cLblAssLavor_Click);
            // 
            // pictureBox6
            // 
            pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
            pictureBox6.Location = new Point(22, 37);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(1, 20);
            pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox6.TabIndex = 167;
            pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
            pictureBox7.Location = new Point(8, 47);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(15, 1);
            pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox7.TabIndex = 166;
            pictureBox7.TabStop = false;
            // 
            // pictureEdit5
            // 
            pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            pictureEdit5.Location = new Point(28, 42);
            pictureEdit5.Name = "pictureEdit5";
            pictureEdit5.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit5.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit5.Size = new Size(10, 10);
            pictureEdit5.TabIndex = 164;
            // 
            // m_cGCValut
            // 
            m_cGCValut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cGCValut.EmbeddedNavigator.Name = "";
            m_cGCValut.FormsUseDefaultLookAndFeel = false;
            m_cGCValut.Location = new Point(7, 65);
            m_cGCValut.LookAndFeel.Style = LookAndFeelStyle.Flat;
            m_cGCValut.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cGCValut.MainView = m_cGVValut;
            m_cGCValut.Name = "m_cGCValut";
            m_cGCValut.Size = new Size(540, 113);
            m_cGCValut.TabIndex = 0;
            m_cGCValut.ViewCollection.AddRange(new BaseView[] { m_cGVValut });
            // 
            // m_cGVValut
            // 
            m_cGVValut.Appearance.FixedLine.BackColor = Color.White;
            m_cGVValut.Appearance.FixedLine.BorderColor = Color.White;
            m_cGVValut.Appearance.FixedLine.Options.UseBackColor = true;
            m_cGVValut.Appearance.FixedLine.Options.UseBorderColor = true;
            m_cGVValut.Appearance.FocusedRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cGVValut.Appearance.FocusedRow.ForeColor = Color.DimGray;
            m_cGVValut.Appearance.FocusedRow.Options.UseBackColor = true;
            m_cGVValut.Appearance.FocusedRow.Options.UseForeColor = true;
            m_cGVValut.Appearance.GroupPanel.BackColor = Color.LightGray;
            m_cGVValut.Appearance.GroupPanel.Options.UseBackColor = true;
            m_cGVValut.Appearance.GroupRow.BackColor = Color.WhiteSmoke;
            m_cGVValut.Appearance.GroupRow.Font = new Font("Tahoma", 9.75F);
            m_cGVValut.Appearance.GroupRow.Options.UseBackColor = true;
            m_cGVValut.Appearance.GroupRow.Options.UseFont = true;
            m_cGVValut.Appearance.HeaderPanel.BackColor = Color.DarkGray;
            m_cGVValut.Appearance.HeaderPanel.BackColor2 = Color.DimGray;
            m_cGVValut.Appearance.HeaderPanel.BorderColor = Color.DarkGray;
            m_cGVValut.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            m_cGVValut.Appearance.HeaderPanel.ForeColor = Color.White;
            m_cGVValut.Appearance.HeaderPanel.GradientMode = LinearGradientMode.Vertical;
            m_cGVValut.Appearance.HeaderPanel.Options.UseBackColor = true;
            m_cGVValut.Appearance.HeaderPanel.Options.UseBorderColor = true;
            m_cGVValut.Appearance.HeaderPanel.Options.UseFont = true;
            m_cGVValut.Appearance.HeaderPanel.Options.UseForeColor = true;
            m_cGVValut.Appearance.HideSelectionRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cGVValut.Appearance.HideSelectionRow.ForeColor = Color.DimGray;
            m_cGVValut.Appearance.HideSelectionRow.Options.UseBackColor = true;
            m_cGVValut.Appearance.HideSelectionRow.Options.UseForeColor = true;
            m_cGVValut.Appearance.HorzLine.BackColor = Color.LightGray;
            m_cGVValut.Appearance.HorzLine.Options.UseBackColor = true;
            m_cGVValut.Appearance.Row.Font = new Font("Tahoma", 9.75F);
            m_cGVValut.Appearance.Row.Options.UseFont = true;
            m_cGVValut.Appearance.SelectedRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cGVValut.Appearance.SelectedRow.ForeColor = Color.DimGray;
            m_cGVValut.Appearance.SelectedRow.Options.UseBackColor = true;
            m_cGVValut.Appearance.SelectedRow.Options.UseForeColor = true;
            m_cGVValut.Appearance.VertLine.BackColor = Color.LightGray;
            m_cGVValut.Appearance.VertLine.Options.UseBackColor = true;
            m_cGVValut.BorderStyle = BorderStyles.NoBorder;
            m_cGVValut.Columns.AddRange(new GridColumn[] { colm_csTipo1, colm_csMarca1, colm_csAttrezzatura1, colm_dValore1, colm_nIdBanca, colm_csFamiglia, colm_dTempEspPerc, colm_dFattCorr, colm_dA8 });
            m_cGVValut.GridControl = m_cGCValut;
            m_cGVValut.Name = "m_cGVValut";
            m_cGVValut.OptionsDetail.EnableMasterViewMode = false;
            m_cGVValut.OptionsView.ShowGroupPanel = false;
            m_cGVValut.CellValueChanged += new CellValueChangedEventHandler(m_cGVValut_CellValueChanged);
            m_cGVValut.CustomDrawEmptyForeground += new CustomDrawEventHandler(m_cGVValut_CustomDrawEmptyForeground);
            // 
            // colm_csTipo1
            // 
            colm_csTipo1.Caption = "Tipo";
            colm_csTipo1.FieldName = "m_csTipo";
            colm_csTipo1.Name = "colm_csTipo1";
            colm_csTipo1.OptionsColumn.AllowEdit = false;
            colm_csTipo1.Visible = true;
            colm_csTipo1.VisibleIndex = 0;
            colm_csTipo1.Width = 53;
            // 
            // colm_csMarca1
            // 
            colm_csMarca1.Caption = "Marca";
            colm_csMarca1.FieldName = "m_csMarca";
            colm_csMarca1.Name = "colm_csMarca1";
            colm_csMarca1.OptionsColumn.AllowEdit = false;
            colm_csMarca1.Visible = true;
            colm_csMarca1.VisibleIndex = 1;
            colm_csMarca1.Width = 53;
            // 
            // colm_csAttrezzatura1
            // 
            colm_csAttrezzatura1.Caption = "Attrezzatura";
            colm_csAttrezzatura1.FieldName = "m_csAttrezzatura";
            colm_csAttrezzatura1.Name = "colm_csAttrezzatura1";
            colm_csAttrezzatura1.OptionsColumn.AllowEdit = false;
            colm_csAttrezzatura1.Visible = true;
            colm_csAttrezzatura1.VisibleIndex = 2;
            colm_csAttrezzatura1.Width = 53;
            // 
            // colm_dValore1
            // 
            colm_dValore1.Caption = "A(w)sum";
            colm_dValore1.FieldName = "m_dValore";
            colm_dValore1.Name = "colm_dValore1";
            colm_dValore1.Visible = true;
            colm_dValore1.VisibleIndex = 3;
            colm_dValore1.Width = 50;
            // 
            // colm_nIdBanca
            // 
            colm_nIdBanca.Caption = "Banca";
            colm_nIdBanca.FieldName = "m_nIdBanca";
            colm_nIdBanca.Name = "colm_nIdBanca";
            colm_nIdBanca.OptionsColumn.AllowEdit = false;
            colm_nIdBanca.Visible = true;
            colm_nIdBanca.VisibleIndex = 4;
            colm_nIdBanca.Width = 51;
            // 
            // colm_csFamiglia
            // 
            colm_csFamiglia.Caption = "Famiglia";
            colm_csFamiglia.FieldName = "m_csFamiglia";
            colm_csFamiglia.Name = "colm_csFamiglia";
            colm_csFamiglia.OptionsColumn.AllowEdit = false;
            colm_csFamiglia.Visible = true;
            colm_csFamiglia.VisibleIndex = 5;
            colm_csFamiglia.Width = 57;
            // 
            // colm_dTempEspPerc
            // 
            colm_dTempEspPerc.Caption = "T.Esp.(%)";
            colm_dTempEspPerc.FieldName = "m_dTempEspPerc";
            colm_dTempEspPerc.Name = "colm_dTempEspPerc";
            colm_dTempEspPerc.Visible = true;
            colm_dTempEspPerc.VisibleIndex = 6;
            colm_dTempEspPerc.Width = 65;
            // 
            // colm_dFattCorr
            // 
            colm_dFattCorr.Caption = "Fatt. Corr.";
            colm_dFattCorr.FieldName = "m_dFattCorr";
            colm_dFattCorr.Name = "colm_dFattCorr";
            colm_dFattCorr.Visible = true;
            colm_dFattCorr.VisibleIndex = 7;
            colm_dFattCorr.Width = 50;
            // 
            // colm_dA8
            // 
            colm_dA8.Caption = "A(8)";
            colm_dA8.DisplayFormat.FormatString = "n2";
            colm_dA8.DisplayFormat.FormatType = FormatType.Numeric;
            colm_dA8.FieldName = "m_dA8";
            colm_dA8.Name = "colm_dA8";
            colm_dA8.OptionsColumn.AllowEdit = false;
            colm_dA8.Visible = true;
            colm_dA8.VisibleIndex = 8;
            colm_dA8.Width = 49;
            // 
            // m_cLblDelScVal
            // 
            m_cLblDelScVal.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblDelScVal.Appearance.ForeColor = Color.DimGray;
            m_cLblDelScVal.Appearance.Options.UseFont = true;
            m_cLblDelScVal.Appearance.Options.UseForeColor = true;
            m_cLblDelScVal.Cursor = Cursors.Hand;
            m_cLblDelScVal.Location = new Point(47, 40);
            m_cLblDelScVal.Name = "m_cLblDelScVal";
            m_cLblDelScVal.Size = new Size(152, 13);
            m_cLblDelScVal.TabIndex = 163;
            m_cLblDelScVal.Text = "Elimina Voce di Valutazione";
            m_cLblDelScVal.Click += new System.EventHandler(m_cLblDelScVal_Click);
            // 
            // m_cLblManuale
            // 
            m_cLblManuale.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblManuale.Appearance.Options.UseFont = true;
            m_cLblManuale.Cursor = Cursors.Hand;
            m_cLblManuale.Location = new Point(41, 13);
            m_cLblManuale.Name = "m_cLblManuale";
            m_cLblManuale.Size = new Size(125, 16);
            m_cLblManuale.TabIndex = 170;
            m_cLblManuale.Text = "Manuale MasterShock";
            m_cLblManuale.Click += new System.EventHandler(m_cPctManuale_Click);
            // 
            // m_cPctManuale
            // 
            m_cPctManuale.Cursor = Cursors.Hand;
            m_cPctManuale.EditValue = resources.GetObject("m_cPctManuale.EditValue");
            m_cPctManuale.Location = new Point(4, 7);
            m_cPctManuale.Name = "m_cPctManuale";
            m_cPctManuale.Properties.Appearance.BackColor = Color.Transparent;
            m_cPctManuale.Properties.Appearance.Options.UseBackColor = true;
            m_cPctManuale.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPctManuale.Properties.SizeMode = PictureSizeMode.Zoom;
            m_cPctManuale.Size = new Size(32, 32);
            m_cPctManuale.TabIndex = 169;
            m_cPctManuale.Click += new System.EventHandler(m_cPctManuale_Click);
            // 
            // pictureEdit7
            // 
            pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            pictureEdit7.Location = new Point(21, 70);
            pictureEdit7.Name = "pictureEdit7";
            pictureEdit7.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit7.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit7.Size = new Size(10, 10);
            pictureEdit7.TabIndex = 168;
            // 
            // m_cLblAssLavor
            // 
            m_cLblAssLavor.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblAssLavor.Appearance.ForeColor = Color.DimGray;
            m_cLblAssLavor.Appearance.Options.UseFont = true;
            m_cLblAssLavor.Appearance.Options.UseForeColor = true;
            m_cLblAssLavor.Cursor = Cursors.Hand;
            m_cLblAssLavor.Location = new Point(40, 68);
            m_cLblAssLavor.Name = "m_cLblAssLavor";
            m_cLblAssLavor.Size = new Size(163, 13);
            m_cLblAssLavor.TabIndex = 165;
            m_cLblAssLavor.Text = "Associa Lavoratore a Gruppo";
            m_cLblAssLavor.Click += new System.EventHandler(m_cLblAssLavor_Click);
            // 
            // xrDesignDockManager1
            // 
            xrDesignDockManager1.Form = this;
            xrDesignDockManager1.ImageStream = (ImageCollectionStreamer)resources.GetObject("xrDesignDockManager1.ImageStream");
            xrDesignDockManager1.RootPanels.AddRange(new DockPanel[] { m_cDockRight, m_cDockLeft });
            xrDesignDockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            // 
            // m_cDockRight
            // 
            m_cDockRight.Controls.Add(dockPanel2_Container);
            m_cDockRight.Dock = DockingStyle.Right;
            m_cDockRight.ID = new System.Guid("27666404-9364-42f6-81ee-dac26b68063c");
            m_cDockRight.Location = new Point(791, 0);
            m_cDockRight.Name = "m_cDockRight";
            m_cDockRight.Options.AllowDockBottom = false;
            m_cDockRight.Options.AllowDockFill = false;
            m_cDockRight.Options.AllowDockLeft = false;
            m_cDockRight.Options.AllowDockTop = false;
            m_cDockRight.Options.AllowFloating = false;
            m_cDockRight.Options.FloatOnDblClick = false;
            m_cDockRight.Options.ShowAutoHideButton = false;
            m_cDockRight.Options.ShowCloseButton = false;
            m_cDockRight.Options.ShowMaximizeButton = false;
            m_cDockRight.Size = new Size(220, 731);
            m_cDockRight.Text = "Archivio Attrezzature";
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Controls.Add(m_cPnlRight);
            dockPanel2_Container.Location = new Point(3, 29);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new Size(214, 699);
            dockPanel2_Container.TabIndex = 0;
            // 
            // m_cPnlRight
            // 
            m_cPnlRight.Appearance.BackColor = Color.FromArgb(236, 236, 236);
            m_cPnlRight.Appearance.BackColor2 = Color.FromArgb(242, 242, 242);
            m_cPnlRight.Appearance.Options.UseBackColor = true;
            m_cPnlRight.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlRight.BorderStyle = BorderStyles.NoBorder;
            m_cPnlRight.Controls.Add(pictureBox2);
            m_cPnlRight.Controls.Add(pictureBox3);
            m_cPnlRight.Controls.Add(pictureEdit2);
            m_cPnlRight.Controls.Add(m_cLblDelArchSc);
            m_cPnlRight.Controls.Add(pictureEdit3);
            m_cPnlRight.Controls.Add(m_cLblModArchSc);
            m_cPnlRight.Controls.Add(pictureEdit4);
            m_cPnlRight.Controls.Add(m_cLblNewArchSc);
            m_cPnlRight.Controls.Add(m_cCmbBanca);
            m_cPnlRight.Controls.Add(m_cGCModel);
            m_cPnlRight.Controls.Add(m_cCmbRagg);
            m_cPnlRight.Dock = DockStyle.Fill;
            m_cPnlRight.Location = new Point(0, 0);
            m_cPnlRight.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlRight.LookAndFeel.UseWindowsXPTheme = true;
            m_cPnlRight.Name = "m_cPnlRight";
            m_cPnlRight.Size = new Size(214, 699);
            m_cPnlRight.TabIndex = 3;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(9, 38);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(15, 1);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 161;
            pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(24, 13);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(1, 50);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 162;
            pictureBox3.TabStop = false;
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            pictureEdit2.Location = new Point(28, 52);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit2.Size = new Size(10, 10);
            pictureEdit2.TabIndex = 160;
            // 
            // m_cLblDelArchSc
            // 
            m_cLblDelArchSc.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblDelArchSc.Appearance.ForeColor = Color.DimGray;
            m_cLblDelArchSc.Appearance.Options.UseFont = true;
            m_cLblDelArchSc.Appearance.Options.UseForeColor = true;
            m_cLblDelArchSc.Cursor = Cursors.Hand;
            m_cLblDelArchSc.Location = new Point(49, 50);
            m_cLblDelArchSc.Name = "m_cLblDelArchSc";
            m_cLblDelArchSc.Size = new Size(91, 13);
            m_cLblDelArchSc.TabIndex = 159;
            m_cLblDelArchSc.Text = "Elimina attrezzo";
            m_cLblDelArchSc.Click += new System.EventHandler(m_cLblDelArchSc_Click);
            // 
            // pictureEdit3
            // 
            pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            pictureEdit3.Location = new Point(28, 33);
            pictureEdit3.Name = "pictureEdit3";
            pictureEdit3.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit3.Size = new Size(10, 10);
            pictureEdit3.TabIndex = 158;
            // 
            // m_cLblModArchSc
            // 
            m_cLblModArchSc.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblModArchSc.Appearance.ForeColor = Color.DimGray;
            m_cLblModArchSc.Appearance.Options.UseFont = true;
            m_cLblModArchSc.Appearance.Options.UseForeColor = true;
            m_cLblModArchSc.Cursor = Cursors.Hand;
            m_cLblModArchSc.Location = new Point(49, 31);
            m_cLblModArchSc.Name = "m_cLblModArchSc";
            m_cLblModArchSc.Size = new Size(98, 13);
            m_cLblModArchSc.TabIndex = 157;
            m_cLblModArchSc.Text = "Modifica attrezzo";
            m_cLblModArchSc.Click += new System.EventHandler(m_cLblModArchSc_Click);
            // 
            // pictureEdit4
            // 
            pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            pictureEdit4.Location = new Point(28, 15);
            pictureEdit4.Name = "pictureEdit4";
            pictureEdit4.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit4.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit4.Size = new Size(10, 10);
            pictureEdit4.TabIndex = 156;
            // 
            // m_cLblNewArchSc
            // 
            m_cLblNewArchSc.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblNewArchSc.Appearance.ForeColor = Color.DimGray;
            m_cLblNewArchSc.Appearance.Options.UseFont = true;
            m_cLblNewArchSc.Appearance.Options.UseForeColor = true;
            m_cLblNewArchSc.Cursor = Cursors.Hand;
            m_cLblNewArchSc.Location = new Point(49, 13);
            m_cLblNewArchSc.Name = "m_cLblNewArchSc";
            m_cLblNewArchSc.Size = new Size(86, 13);
            m_cLblNewArchSc.TabIndex = 155;
            m_cLblNewArchSc.Text = "Nuovo attrezzo";
            m_cLblNewArchSc.Click += new System.EventHandler(m_cLblNewArchSc_Click);
            // 
            // m_cCmbBanca
            // 
            m_cCmbBanca.EditValue = "ISPESL";
            m_cCmbBanca.Location = new Point(3, 78);
            m_cCmbBanca.Name = "m_cCmbBanca";
            m_cCmbBanca.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            m_cCmbBanca.Properties.Items.AddRange(new object[] { "ISPESL", "VALNEVO", "PRODUTTORE" });
            m_cCmbBanca.Size = new Size(100, 20);
            m_cCmbBanca.TabIndex = 2;
            m_cCmbBanca.SelectedIndexChanged += new System.EventHandler(m_cCmbBanca_SelectedIndexChanged);
            // 
            // m_cGCModel
            // 
            m_cGCModel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cGCModel.EmbeddedNavigator.Name = "";
            m_cGCModel.FormsUseDefaultLookAndFeel = false;
            m_cGCModel.Location = new Point(3, 110);
            m_cGCModel.LookAndFeel.Style = LookAndFeelStyle.Flat;
            m_cGCModel.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cGCModel.MainView = m_cGVModel;
            m_cGCModel.Name = "m_cGCModel";
            m_cGCModel.Size = new Size(207, 586);
            m_cGCModel.TabIndex = 0;
            m_cGCModel.ViewCollection.AddRange(new BaseView[] { m_cGVModel });
            // 
            // m_cGVModel
            // 
            m_cGVModel.Appearance.FixedLine.BackColor = Color.White;
            m_cGVModel.Appearance.FixedLine.BorderColor = Color.White;
            m_cGVModel.Appearance.FixedLine.Options.UseBackColor = true;
            m_cGVModel.Appearance.FixedLine.Options.UseBorderColor = true;
            m_cGVModel.Appearance.FocusedRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cGVModel.Appearance.FocusedRow.ForeColor = Color.DimGray;
            m_cGVModel.Appearance.FocusedRow.Options.UseBackColor = true;
            m_cGVModel.Appearance.FocusedRow.Options.UseForeColor = true;
            m_cGVModel.Appearance.GroupPanel.BackColor = Color.LightGray;
            m_cGVModel.Appearance.GroupPanel.Options.UseBackColor = true;
            m_cGVModel.Appearance.GroupRow.BackColor = Color.WhiteSmoke;
            m_cGVModel.Appearance.GroupRow.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cGVModel.Appearance.GroupRow.Options.UseBackColor = true;
            m_cGVModel.Appearance.GroupRow.Options.UseFont = true;
            m_cGVModel.Appearance.HeaderPanel.BackColor = Color.DarkGray;
            m_cGVModel.Appearance.HeaderPanel.BackColor2 = Color.DimGray;
            m_cGVModel.Appearance.HeaderPanel.BorderColor = Color.DarkGray;
            m_cGVModel.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            m_cGVModel.Appearance.HeaderPanel.ForeColor = Color.White;
            m_cGVModel.Appearance.HeaderPanel.GradientMode = LinearGradientMode.Vertical;
            m_cGVModel.Appearance.HeaderPanel.Options.UseBackColor = true;
            m_cGVModel.Appearance.HeaderPanel.Options.UseBorderColor = true;
            m_cGVModel.Appearance.HeaderPanel.Options.UseFont = true;
            m_cGVModel.Appearance.HeaderPanel.Options.UseForeColor = true;
            m_cGVModel.Appearance.HideSelectionRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cGVModel.Appearance.HideSelectionRow.ForeColor = Color.DimGray;
            m_cGVModel.Appearance.HideSelectionRow.Options.UseBackColor = true;
            m_cGVModel.Appearance.HideSelectionRow.Options.UseForeColor = true;
            m_cGVModel.Appearance.HorzLine.BackColor = Color.LightGray;
            m_cGVModel.Appearance.HorzLine.Options.UseBackColor = true;
            m_cGVModel.Appearance.Row.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cGVModel.Appearance.Row.Options.UseFont = true;
            m_cGVModel.Appearance.SelectedRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cGVModel.Appearance.SelectedRow.ForeColor = Color.DimGray;
            m_cGVModel.Appearance.SelectedRow.Options.UseBackColor = true;
            m_cGVModel.Appearance.SelectedRow.Options.UseForeColor = true;
            m_cGVModel.Appearance.VertLine.BackColor = Color.LightGray;
            m_cGVModel.Appearance.VertLine.Options.UseBackColor = true;
            m_cGVModel.BorderStyle = BorderStyles.NoBorder;
            m_cGVModel.Columns.AddRange(new GridColumn[] { colID, colm_csTIPO, colm_csMARCA, colm_csATTREZZATURA, colm_dVALORE, colm_nID_BANCA, colm_csLINK, colm_nFamiglia, m_cColmFamiglia });
            m_cGVModel.GridControl = m_cGCModel;
            m_cGVModel.GroupCount = 1;
            m_cGVModel.Name = "m_cGVModel";
            m_cGVModel.OptionsBehavior.Editable = false;
            m_cGVModel.OptionsDetail.EnableMasterViewMode = false;
            m_cGVModel.OptionsView.ShowGroupPanel = false;
            m_cGVModel.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(m_cColmFamiglia, ColumnSortOrder.Ascending) });
            m_cGVModel.DoubleClick += new System.EventHandler(m_cGVModel_DoubleClick);
            // 
            // colID
            // 
            colID.Caption = "ID";
            colID.FieldName = "ID";
            colID.Name = "colID";
            // 
            // colm_csTIPO
            // 
            colm_csTIPO.Caption = "Tipo";
            colm_csTIPO.FieldName = "m_csTIPO";
            colm_csTIPO.Name = "colm_csTIPO";
            colm_csTIPO.Visible = true;
            colm_csTIPO.VisibleIndex = 0;
            colm_csTIPO.Width = 92;
            // 
            // colm_csMARCA
            // 
            colm_csMARCA.Caption = "Marca";
            colm_csMARCA.FieldName = "m_csMARCA";
            colm_csMARCA.Name = "colm_csMARCA";
            colm_csMARCA.Visible = true;
            colm_csMARCA.VisibleIndex = 1;
            colm_csMARCA.Width = 92;
            // 
            // colm_csATTREZZATURA
            // 
            colm_csATTREZZATURA.Caption = "Attrezzatura";
            colm_csATTREZZATURA.FieldName = "m_csATTREZZATURA";
            colm_csATTREZZATURA.Name = "colm_csATTREZZATURA";
            colm_csATTREZZATURA.Visible = true;
            colm_csATTREZZATURA.VisibleIndex = 2;
            colm_csATTREZZATURA.Width = 120;
            // 
            // colm_dVALORE
            // 
            colm_dVALORE.Caption = "A(w)sum";
            colm_dVALORE.FieldName = "m_dVALORE";
            colm_dVALORE.Name = "colm_dVALORE";
            colm_dVALORE.Visible = true;
            colm_dVALORE.VisibleIndex = 3;
            colm_dVALORE.Width = 65;
            // 
            // colm_nID_BANCA
            // 
            colm_nID_BANCA.Caption = "m_nID_BANCA";
            colm_nID_BANCA.FieldName = "m_nID_BANCA";
            colm_nID_BANCA.Name = "colm_nID_BANCA";
            // 
            // colm_csLINK
            // 
            colm_csLINK.Caption = "m_csLINK";
            colm_csLINK.FieldName = "m_csLINK";
            colm_csLINK.Name = "colm_csLINK";
            // 
            // colm_nFamiglia
            // 
            colm_nFamiglia.Caption = "m_nFamiglia";
            colm_nFamiglia.FieldName = "m_nFamiglia";
            colm_nFamiglia.Name = "colm_nFamiglia";
            // 
            // m_cColmFamiglia
            // 
            m_cColmFamiglia.Caption = "Famiglia";
            m_cColmFamiglia.FieldName = "m_csFamiglia";
            m_cColmFamiglia.Name = "m_cColmFamiglia";
            m_cColmFamiglia.Visible = true;
            m_cColmFamiglia.VisibleIndex = 4;
            // 
            // m_cCmbRagg
            // 
            m_cCmbRagg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_cCmbRagg.EditValue = "Tipo";
            m_cCmbRagg.Location = new Point(110, 78);
            m_cCmbRagg.Name = "m_cCmbRagg";
            m_cCmbRagg.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            m_cCmbRagg.Properties.Items.AddRange(new object[] { "Marca", "Tipo" });
            m_cCmbRagg.Size = new Size(100, 20);
            m_cCmbRagg.TabIndex = 1;
            m_cCmbRagg.SelectedIndexChanged += new System.EventHandler(m_cCmbRagg_SelectedIndexChanged);
            // 
            // m_cDockLeft
            // 
            m_cDockLeft.Controls.Add(dockPanel1_Container);
            m_cDockLeft.Dock = DockingStyle.Left;
            m_cDockLeft.Font = new Font("Tahoma", 8.25F);
            m_cDockLeft.ID = new System.Guid("d1f24210-9c02-47c3-9c2a-3b511cf18dc9");
            m_cDockLeft.Location = new Point(0, 0);
            m_cDockLeft.Name = "m_cDockLeft";
            m_cDockLeft.Options.AllowDockBottom = false;
            m_cDockLeft.Options.AllowDockFill = false;
            m_cDockLeft.Options.AllowDockRight = false;
            m_cDockLeft.Options.AllowDockTop = false;
            m_cDockLeft.Options.AllowFloating = false;
            m_cDockLeft.Options.FloatOnDblClick = false;
            m_cDockLeft.Options.ShowAutoHideButton = false;
            m_cDockLeft.Options.ShowCloseButton = false;
            m_cDockLeft.Options.ShowMaximizeButton = false;
            m_cDockLeft.Size = new Size(231, 731);
            m_cDockLeft.Text = "Piano Operativo";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(m_cPnlLeft);
            dockPanel1_Container.Location = new Point(3, 29);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new Size(225, 699);
            dockPanel1_Container.TabIndex = 0;
            // 
            // m_cPnlLeft
            // 
            m_cPnlLeft.Appearance.BackColor = Color.FromArgb(236, 236, 236);
            m_cPnlLeft.Appearance.BackColor2 = Color.FromArgb(242, 242, 242);
            m_cPnlLeft.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            m_cPnlLeft.Appearance.Options.UseBackColor = true;
            m_cPnlLeft.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlLeft.BorderStyle = BorderStyles.NoBorder;
            m_cPnlLeft.Controls.Add(m_cLblManuale);
            m_cPnlLeft.Controls.Add(m_cPctManuale);
            m_cPnlLeft.Controls.Add(m_cPnlChk);
            m_cPnlLeft.Controls.Add(pictureBox11);
            m_cPnlLeft.Controls.Add(pictureBox12);
            m_cPnlLeft.Controls.Add(pictureEdit7);
            m_cPnlLeft.Controls.Add(pictureEdit1);
            m_cPnlLeft.Controls.Add(m_cLblAssLavor);
            m_cPnlLeft.Controls.Add(m_cLnkDelVibr);
            m_cPnlLeft.Controls.Add(pictureEdit6);
            m_cPnlLeft.Controls.Add(m_cLblNewVibr);
            m_cPnlLeft.Controls.Add(m_cTreeValut);
            m_cPnlLeft.Dock = DockStyle.Fill;
            m_cPnlLeft.Location = new Point(0, 0);
            m_cPnlLeft.LookAndFeel.Style = LookAndFeelStyle.Flat;
            m_cPnlLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlLeft.LookAndFeel.UseWindowsXPTheme = true;
            m_cPnlLeft.Name = "m_cPnlLeft";
            m_cPnlLeft.Size = new Size(225, 699);
            m_cPnlLeft.TabIndex = 0;
            // 
            // m_cPnlChk
            // 
            m_cPnlChk.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cPnlChk.Appearance.BackColor = Color.Transparent;
            m_cPnlChk.Appearance.Options.UseBackColor = true;
            m_cPnlChk.AutoSizeMode = AutoSizeMode.GrowOnly;
            m_cPnlChk.BorderStyle = BorderStyles.NoBorder;
            m_cPnlChk.Controls.Add(pictureBox15);
            m_cPnlChk.Controls.Add(labelControl3);
            m_cPnlChk.Controls.Add(labelControl2);
            m_cPnlChk.Controls.Add(m_cPtcChkValutaz);
            m_cPnlChk.Controls.Add(m_cPtcChkLavoratori);
            m_cPnlChk.Controls.Add(m_cPtcChkScValid);
            m_cPnlChk.Controls.Add(m_cPtcChkImpresa);
            m_cPnlChk.Controls.Add(m_cPtcChkCommit);
            m_cPnlChk.Controls.Add(m_cPtcChkLavoro);
            m_cPnlChk.Controls.Add(m_cPtcChkPrat);
            m_cPnlChk.Controls.Add(m_cLblChkValutazione);
            m_cPnlChk.Controls.Add(m_cLblChkLavoratori);
            m_cPnlChk.Controls.Add(m_cLblChkScValida);
            m_cPnlChk.Controls.Add(m_cLblChkImpresa);
            m_cPnlChk.Controls.Add(m_cLblChkCommit);
            m_cPnlChk.Controls.Add(m_cLblChkLavoro);
            m_cPnlChk.Controls.Add(m_cLblChkPrat);
            m_cPnlChk.Location = new Point(3, 485);
            m_cPnlChk.LookAndFeel.Style = LookAndFeelStyle.Flat;
            m_cPnlChk.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cPnlChk.Name = "m_cPnlChk";
            m_cPnlChk.Size = new Size(219, 211);
            m_cPnlChk.TabIndex = 3;
            // 
            // pictureBox15
            // 
            pictureBox15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox15.Image = (Image)resources.GetObject("pictureBox15.Image");
            pictureBox15.Location = new Point(5, 46);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(211, 1);
            pictureBox15.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox15.TabIndex = 178;
            pictureBox15.TabStop = false;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl3.Appearance.ForeColor = Color.DimGray;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Cursor = Cursors.Default;
            labelControl3.Location = new Point(8, 26);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(144, 14);
            labelControl3.TabIndex = 173;
            labelControl3.Text = "la valutazione inserire...";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl2.Appearance.ForeColor = Color.DimGray;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Cursor = Cursors.Default;
            labelControl2.Location = new Point(8, 7);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(175, 14);
            labelControl2.TabIndex = 172;
            labelControl2.Text = "Per compilare correttamente";
            // 
            // m_cPtcChkValutaz
            // 
            m_cPtcChkValutaz.EditValue = resources.GetObject("m_cPtcChkValutaz.EditValue");
            m_cPtcChkValutaz.Location = new Point(12, 181);
            m_cPtcChkValutaz.Name = "m_cPtcChkValutaz";
            m_cPtcChkValutaz.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkValutaz.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkValutaz.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkValutaz.Size = new Size(16, 16);
            m_cPtcChkValutaz.TabIndex = 13;
            // 
            // m_cPtcChkLavoratori
            // 
            m_cPtcChkLavoratori.EditValue = resources.GetObject("m_cPtcChkLavoratori.EditValue");
            m_cPtcChkLavoratori.Location = new Point(11, 162);
            m_cPtcChkLavoratori.Name = "m_cPtcChkLavoratori";
            m_cPtcChkLavoratori.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkLavoratori.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkLavoratori.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkLavoratori.Size = new Size(16, 16);
            m_cPtcChkLavoratori.TabIndex = 12;
            // 
            // m_cPtcChkScValid
            // 
            m_cPtcChkScValid.EditValue = resources.GetObject("m_cPtcChkScValid.EditValue");
            m_cPtcChkScValid.Location = new Point(11, 140);
            m_cPtcChkScValid.Name = "m_cPtcChkScValid";
            m_cPtcChkScValid.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkScValid.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkScValid.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkScValid.Size = new Size(16, 16);
            m_cPtcChkScValid.TabIndex = 11;
            // 
            // m_cPtcChkImpresa
            // 
            m_cPtcChkImpresa.EditValue = resources.GetObject("m_cPtcChkImpresa.EditValue");
            m_cPtcChkImpresa.Location = new Point(11, 119);
            m_cPtcChkImpresa.Name = "m_cPtcChkImpresa";
            m_cPtcChkImpresa.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkImpresa.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkImpresa.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkImpresa.Size = new Size(16, 16);
            m_cPtcChkImpresa.TabIndex = 10;
            // 
            // m_cPtcChkCommit
            // 
            m_cPtcChkCommit.EditValue = resources.GetObject("m_cPtcChkCommit.EditValue");
            m_cPtcChkCommit.Location = new Point(12, 97);
            m_cPtcChkCommit.Name = "m_cPtcChkCommit";
            m_cPtcChkCommit.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkCommit.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkCommit.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkCommit.Size = new Size(16, 16);
            m_cPtcChkCommit.TabIndex = 9;
            // 
            // m_cPtcChkLavoro
            // 
            m_cPtcChkLavoro.EditValue = resources.GetObject("m_cPtcChkLavoro.EditValue");
            m_cPtcChkLavoro.Location = new Point(12, 77);
            m_cPtcChkLavoro.Name = "m_cPtcChkLavoro";
            m_cPtcChkLavoro.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkLavoro.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkLavoro.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkLavoro.Size = new Size(16, 16);
            m_cPtcChkLavoro.TabIndex = 8;
            // 
            // m_cPtcChkPrat
            // 
            m_cPtcChkPrat.EditValue = resources.GetObject("m_cPtcChkPrat.EditValue");
            m_cPtcChkPrat.Location = new Point(12, 55);
            m_cPtcChkPrat.Name = "m_cPtcChkPrat";
            m_cPtcChkPrat.Properties.Appearance.BackColor = Color.Transparent;
            m_cPtcChkPrat.Properties.Appearance.Options.UseBackColor = true;
            m_cPtcChkPrat.Properties.BorderStyle = BorderStyles.NoBorder;
            m_cPtcChkPrat.Size = new Size(16, 16);
            m_cPtcChkPrat.TabIndex = 7;
            // 
            // m_cLblChkValutazione
            // 
            m_cLblChkValutazione.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkValutazione.Appearance.Options.UseFont = true;
            m_cLblChkValutazione.Cursor = Cursors.Default;
            m_cLblChkValutazione.Location = new Point(37, 184);
            m_cLblChkValutazione.Name = "m_cLblChkValutazione";
            m_cLblChkValutazione.Size = new Size(90, 14);
            m_cLblChkValutazione.TabIndex = 6;
            m_cLblChkValutazione.Text = "Title Valutazione";
            // 
            // m_cLblChkLavoratori
            // 
            m_cLblChkLavoratori.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkLavoratori.Appearance.Options.UseFont = true;
            m_cLblChkLavoratori.Cursor = Cursors.Hand;
            m_cLblChkLavoratori.Location = new Point(37, 164);
            m_cLblChkLavoratori.Name = "m_cLblChkLavoratori";
            m_cLblChkLavoratori.Size = new Size(81, 14);
            m_cLblChkLavoratori.TabIndex = 5;
            m_cLblChkLavoratori.Text = "Title Lavoratori";
            m_cLblChkLavoratori.Click += new System.EventHandler(m_cLblAssLavor_Click);
            // 
            // m_cLblChkScValida
            // 
            m_cLblChkScValida.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkScValida.Appearance.Options.UseFont = true;
            m_cLblChkScValida.Cursor = Cursors.Hand;
            m_cLblChkScValida.Location = new Point(37, 142);
            m_cLblChkScValida.Name = "m_cLblChkScValida";
            m_cLblChkScValida.Size = new Size(77, 14);
            m_cLblChkScValida.TabIndex = 4;
            m_cLblChkScValida.Text = "Title SC Valida";
            m_cLblChkScValida.Click += new System.EventHandler(m_cLblChkScValida_Click);
            // 
            // m_cLblChkImpresa
            // 
            m_cLblChkImpresa.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkImpresa.Appearance.Options.UseFont = true;
            m_cLblChkImpresa.Cursor = Cursors.Hand;
            m_cLblChkImpresa.Location = new Point(37, 120);
            m_cLblChkImpresa.Name = "m_cLblChkImpresa";
            m_cLblChkImpresa.Size = new Size(71, 14);
            m_cLblChkImpresa.TabIndex = 3;
            m_cLblChkImpresa.Text = "Title Impresa";
            m_cLblChkImpresa.Click += new System.EventHandler(m_cPtcImpres_Click);
            // 
            // m_cLblChkCommit
            // 
            m_cLblChkCommit.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkCommit.Appearance.Options.UseFont = true;
            m_cLblChkCommit.Cursor = Cursors.Hand;
            m_cLblChkCommit.Location = new Point(37, 99);
            m_cLblChkCommit.Name = "m_cLblChkCommit";
            m_cLblChkCommit.Size = new Size(100, 14);
            m_cLblChkCommit.TabIndex = 2;
            m_cLblChkCommit.Text = "Title Committente";
            m_cLblChkCommit.Click += new System.EventHandler(m_cPtcComm_Click);
            // 
            // m_cLblChkLavoro
            // 
            m_cLblChkLavoro.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkLavoro.Appearance.Options.UseFont = true;
            m_cLblChkLavoro.Cursor = Cursors.Hand;
            m_cLblChkLavoro.Location = new Point(37, 79);
            m_cLblChkLavoro.Name = "m_cLblChkLavoro";
            m_cLblChkLavoro.Size = new Size(64, 14);
            m_cLblChkLavoro.TabIndex = 1;
            m_cLblChkLavoro.Text = "Title Lavoro";
            m_cLblChkLavoro.Click += new System.EventHandler(m_cPtcLavor_Click);
            // 
            // m_cLblChkPrat
            // 
            m_cLblChkPrat.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_cLblChkPrat.Appearance.Options.UseFont = true;
            m_cLblChkPrat.Cursor = Cursors.Hand;
            m_cLblChkPrat.Location = new Point(37, 57);
            m_cLblChkPrat.Name = "m_cLblChkPrat";
            m_cLblChkPrat.Size = new Size(64, 14);
            m_cLblChkPrat.TabIndex = 0;
            m_cLblChkPrat.Text = "Title Pratica";
            m_cLblChkPrat.Click += new System.EventHandler(m_cLnkPratica_Click);
            // 
            // pictureBox11
            // 
            pictureBox11.Image = (Image)resources.GetObject("pictureBox11.Image");
            pictureBox11.Location = new Point(3, 74);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(15, 1);
            pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox11.TabIndex = 161;
            pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            pictureBox12.Image = (Image)resources.GetObject("pictureBox12.Image");
            pictureBox12.Location = new Point(18, 49);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(1, 50);
            pictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox12.TabIndex = 162;
            pictureBox12.TabStop = false;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new Point(21, 88);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Size = new Size(10, 10);
            pictureEdit1.TabIndex = 160;
            // 
            // m_cLnkDelVibr
            // 
            m_cLnkDelVibr.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLnkDelVibr.Appearance.ForeColor = Color.DimGray;
            m_cLnkDelVibr.Appearance.Options.UseFont = true;
            m_cLnkDelVibr.Appearance.Options.UseForeColor = true;
            m_cLnkDelVibr.Cursor = Cursors.Hand;
            m_cLnkDelVibr.Location = new Point(40, 86);
            m_cLnkDelVibr.Name = "m_cLnkDelVibr";
            m_cLnkDelVibr.Size = new Size(126, 13);
            m_cLnkDelVibr.TabIndex = 159;
            m_cLnkDelVibr.Text = "Elimina Gruppo Lavoro";
            m_cLnkDelVibr.Click += new System.EventHandler(m_cLnkDelVibr_Click);
            // 
            // pictureEdit6
            // 
            pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            pictureEdit6.Location = new Point(21, 51);
            pictureEdit6.Name = "pictureEdit6";
            pictureEdit6.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit6.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit6.Size = new Size(10, 10);
            pictureEdit6.TabIndex = 156;
            // 
            // m_cLblNewVibr
            // 
            m_cLblNewVibr.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            m_cLblNewVibr.Appearance.ForeColor = Color.DimGray;
            m_cLblNewVibr.Appearance.Options.UseFont = true;
            m_cLblNewVibr.Appearance.Options.UseForeColor = true;
            m_cLblNewVibr.Cursor = Cursors.Hand;
            m_cLblNewVibr.Location = new Point(40, 49);
            m_cLblNewVibr.Name = "m_cLblNewVibr";
            m_cLblNewVibr.Size = new Size(121, 13);
            m_cLblNewVibr.TabIndex = 155;
            m_cLblNewVibr.Text = "Nuovo Gruppo Lavoro";
            m_cLblNewVibr.Click += new System.EventHandler(m_cLblNewVibr_Click);
            // 
            // m_cTreeValut
            // 
            m_cTreeValut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            m_cTreeValut.Appearance.FixedLine.BackColor = Color.White;
            m_cTreeValut.Appearance.FixedLine.BorderColor = Color.White;
            m_cTreeValut.Appearance.FixedLine.Options.UseBackColor = true;
            m_cTreeValut.Appearance.FixedLine.Options.UseBorderColor = true;
            m_cTreeValut.Appearance.FocusedRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cTreeValut.Appearance.FocusedRow.ForeColor = Color.DimGray;
            m_cTreeValut.Appearance.FocusedRow.Options.UseBackColor = true;
            m_cTreeValut.Appearance.FocusedRow.Options.UseForeColor = true;
            m_cTreeValut.Appearance.HeaderPanel.BackColor = Color.DarkGray;
            m_cTreeValut.Appearance.HeaderPanel.BackColor2 = Color.DimGray;
            m_cTreeValut.Appearance.HeaderPanel.BorderColor = Color.DarkGray;
            m_cTreeValut.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            m_cTreeValut.Appearance.HeaderPanel.ForeColor = Color.White;
            m_cTreeValut.Appearance.HeaderPanel.GradientMode = LinearGradientMode.Vertical;
            m_cTreeValut.Appearance.HeaderPanel.Options.UseBackColor = true;
            m_cTreeValut.Appearance.HeaderPanel.Options.UseBorderColor = true;
            m_cTreeValut.Appearance.HeaderPanel.Options.UseFont = true;
            m_cTreeValut.Appearance.HeaderPanel.Options.UseForeColor = true;
            m_cTreeValut.Appearance.HideSelectionRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cTreeValut.Appearance.HideSelectionRow.ForeColor = Color.DimGray;
            m_cTreeValut.Appearance.HideSelectionRow.Options.UseBackColor = true;
            m_cTreeValut.Appearance.HideSelectionRow.Options.UseForeColor = true;
            m_cTreeValut.Appearance.HorzLine.BackColor = Color.LightGray;
            m_cTreeValut.Appearance.HorzLine.Options.UseBackColor = true;
            m_cTreeValut.Appearance.Row.Font = new Font("Tahoma", 9.75F);
            m_cTreeValut.Appearance.Row.Options.UseFont = true;
            m_cTreeValut.Appearance.SelectedRow.BackColor = Color.FromArgb(229, 231, 232);
            m_cTreeValut.Appearance.SelectedRow.ForeColor = Color.DimGray;
            m_cTreeValut.Appearance.SelectedRow.Options.UseBackColor = true;
            m_cTreeValut.Appearance.SelectedRow.Options.UseForeColor = true;
            m_cTreeValut.Appearance.VertLine.BackColor = Color.LightGray;
            m_cTreeValut.Appearance.VertLine.Options.UseBackColor = true;
            m_cTreeValut.BorderStyle = BorderStyles.NoBorder;
            m_cTreeValut.Columns.AddRange(new TreeListColumn[] { colm_csNome, m_cColmQualf });
            m_cTreeValut.ContextMenuStrip = m_cMenuTreeSchede;
            m_cTreeValut.ImageIndexFieldName = "m_nImgIndex";
            m_cTreeValut.KeyFieldName = "Oid";
            m_cTreeValut.Location = new Point(3, 110);
            m_cTreeValut.LookAndFeel.Style = LookAndFeelStyle.Flat;
            m_cTreeValut.LookAndFeel.UseDefaultLookAndFeel = false;
            m_cTreeValut.Name = "m_cTreeValut";
            m_cTreeValut.OptionsBehavior.Editable = false;
            m_cTreeValut.ParentFieldName = "m_cParent!Key";
            m_cTreeValut.SelectImageList = m_cImgTreeVal;
            m_cTreeValut.Size = new Size(219, 365);
            m_cTreeValut.TabIndex = 0;
            m_cTreeValut.MouseDown += new MouseEventHandler(m_cTreeValut_MouseDown);
            m_cTreeValut.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(m_cTreeValut_AfterFocusNode);
            m_cTreeValut.DoubleClick += new System.EventHandler(m_cTreeValut_DoubleClick);
            // 
            // colm_csNome
            // 
            colm_csNome.Caption = "Nome";
            colm_csNome.FieldName = "m_csNome";
            colm_csNome.MinWidth = 35;
            colm_csNome.Name = "colm_csNome";
            colm_csNome.Visible = true;
            colm_csNome.VisibleIndex = 0;
            colm_csNome.Width = 142;
            // 
            // m_cColmQualf
            // 
            m_cColmQualf.FieldName = "m_cQualif.m_csNome";
            m_cColmQualf.Name = "m_cColmQualf";
            m_cColmQualf.Width = 64;
            // 
            // m_cMenuTreeSchede
            // 
            m_cMenuTreeSchede.Items.AddRange(new ToolStripItem[] { m_cBtnNewVibr, m_cBtnModSched, m_cBtnAssScToLav, m_cBtnCompSc, m_cBtnDelScheda });
            m_cMenuTreeSchede.Name = "contextMenuStrip1";
            m_cMenuTreeSchede.Size = new Size(272, 114);
            m_cMenuTreeSchede.Opening += new System.ComponentModel.CancelEventHandler(m_cMenuTreeSchede_Opening);
            // 
            // m_cBtnNewVibr
            // 
            m_cBtnNewVibr.Name = "m_cBtnNewVibr";
            m_cBtnNewVibr.Size = new Size(271, 22);
            m_cBtnNewVibr.Text = "Nuovo Gruppo di Lavoro";
            m_cBtnNewVibr.Click += new System.EventHandler(m_cLblNewVibr_Click);
            // 
            // m_cBtnModSched
            // 
            m_cBtnModSched.Name = "m_cBtnModSched";
            m_cBtnModSched.Size = new Size(271, 22);
            m_cBtnModSched.Text = "Modifica Gruppo di Lavoro";
            m_cBtnModSched.Click += new System.EventHandler(m_cBtnModSched_Click);
            // 
            // m_cBtnAssScToLav
            // 
            m_cBtnAssScToLav.Name = "m_cBtnAssScToLav";
            m_cBtnAssScToLav.Size = new Size(271, 22);
            m_cBtnAssScToLav.Text = "Associa Lavoratore a Gruppo di Lavoro";
            m_cBtnAssScToLav.Click += new System.EventHandler(m_cLblAssLavor_Click);
            // 
            // m_cBtnCompSc
            // 
            m_cBtnCompSc.Name = "m_cBtnCompSc";
            m_cBtnCompSc.Size = new Size(271, 22);
            m_cBtnCompSc.Text = "Compila Gruppo di Lavoro";
            m_cBtnCompSc.Click += new System.EventHandler(m_cBtnCompSc_Click);
            // 
            // m_cBtnDelScheda
            // 
            m_cBtnDelScheda.Name = "m_cBtnDelScheda";
            m_cBtnDelScheda.Size = new Size(271, 22);
            m_cBtnDelScheda.Text = "Elimina Gruppo di Lavoro";
            m_cBtnDelScheda.Click += new System.EventHandler(m_cLnkDelVibr_Click);
            // 
            // m_cImgTreeVal
            // 
            m_cImgTreeVal.ImageStream = (ImageListStreamer)resources.GetObject("m_cImgTreeVal.ImageStream");
            m_cImgTreeVal.TransparentColor = Color.White;
            m_cImgTreeVal.Images.SetKeyName(0, "imRoot.png");
            m_cImgTreeVal.Images.SetKeyName(1, "imFirst.png");
            m_cImgTreeVal.Images.SetKeyName(2, "imSecond.png");
            // 
            // m_cImgListChk
            // 
            m_cImgListChk.ImageStream = (ImageListStreamer)resources.GetObject("m_cImgListChk.ImageStream");
            m_cImgListChk.TransparentColor = Color.White;
            m_cImgListChk.Images.SetKeyName(0, "imChk2.png");
            m_cImgListChk.Images.SetKeyName(1, "imChk.png");
            m_cImgListChk.Images.SetKeyName(2, "imError.png");
            // 
            // MSMainOperView
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(m_cPnlMain);
            Controls.Add(m_cDockLeft);
            Controls.Add(m_cDockRight);
            LookAndFeel.Style = LookAndFeelStyle.Office2003;
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "MSMainOperView";
            Size = new Size(1011, 731);
            ((System.ComponentModel.ISupportInitialize)m_cPnlMain).EndInit();
            m_cPnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_cPnlCenter).EndInit();
            m_cPnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_cGcCtrDatRiep).EndInit();
            m_cGcCtrDatRiep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_cLnkImpresa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cLnkCommit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cLnkPratica.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cGcCtrValut).EndInit();
            m_cGcCtrValut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_cPnlPrevenz).EndInit();
            m_cPnlPrevenz.ResumeLayout(false);
            m_cPnlPrevenz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)m_cTxtAggPrevenWbv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cTxtAggPrevenHav.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPnlRis).EndInit();
            m_cPnlRis.ResumeLayout(false);
            m_cPnlRis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPtcRischioWbv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcRischioHav.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_pctLine2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPnlTop).EndInit();
            m_cPnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit12.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit11.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcStampa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcLavor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcPrat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcClose.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcImpres.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcComm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPnlBot).EndInit();
            m_cPnlBot.ResumeLayout(false);
            m_cPnlBot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cGCValut).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cGVValut).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPctManuale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrDesignDockManager1).EndInit();
            m_cDockRight.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_cPnlRight).EndInit();
            m_cPnlRight.ResumeLayout(false);
            m_cPnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cCmbBanca.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cGCModel).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cGVModel).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cCmbRagg.Properties).EndInit();
            m_cDockLeft.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_cPnlLeft).EndInit();
            m_cPnlLeft.ResumeLayout(false);
            m_cPnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)m_cPnlChk).EndInit();
            m_cPnlChk.ResumeLayout(false);
            m_cPnlChk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkValutaz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkLavoratori.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkScValid.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkImpresa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkCommit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkLavoro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cPtcChkPrat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_cTreeValut).EndInit();
            m_cMenuTreeSchede.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
