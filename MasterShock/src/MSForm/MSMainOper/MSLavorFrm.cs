/*
 * A fixed-size dialog edits one evaluation record (tblValutazione): its name, its qualification
 * and the workers linked to it. On load it binds active workers to the left archive grid and the
 * record's worker links to the right grid. It also builds the qualification lookup from active
 * workers, then fills the name and lookup from the record. Double-clicking an archive row links
 * that worker, the lookup button can link every worker with the chosen qualification, and the two
 * delete labels remove either a link or a worker from the archive; each goes through a manager
 * object and then reloads the grid it changed. OK saves only after the name passes validation and
 * at least one link exists, then publishes the record as the program's current evaluation and
 * refreshes all modules; BValid reports the outcome to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using MasterShock.MSSupport;

using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using MasterShock.MSDb;

namespace MasterShock.MSForm.MSMainOper
{
	/// <summary>
	/// Summary description for MSLavorDlg.
	/// </summary>
	public class MSLavorFrm : DevExpress.XtraEditors.XtraForm
	{
    private System.ComponentModel.IContainer components;

    private DevExpress.XtraEditors.PanelControl m_cPnlMain;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    /// <summary>
    /// Right-hand grid of the record's worker links: LoadLavorat binds tblValut_Lavor rows, and its
    /// columns read surname, name and qualification through each row's m_cLavoratore reference.
    /// VerCampi counts its rows to require at least one link, and GestDelLavorSCValut deletes its
    /// selected row.
    /// </summary>
    private DevExpress.XtraGrid.GridControl m_cGCLavor;
    private DevExpress.XtraGrid.Views.Grid.GridView m_cGVLavor;
    private DevExpress.XtraGrid.Columns.GridColumn m_cColmCogn;
    private DevExpress.XtraGrid.Columns.GridColumn m_cColmNome;
    private DevExpress.XtraGrid.Columns.GridColumn m_cColmQual;
    private System.Windows.Forms.PictureBox pictureBox11;
    private System.Windows.Forms.PictureBox pictureBox12;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private DevExpress.XtraEditors.LabelControl m_cLnkDelVibr;
    /// <summary>
    /// Left-hand archive of workers bound by LoadListLavor to tblLavoratore rows. Its view has one
    /// group level on the company column (m_cImpresa.m_csRagSoc), sorted ascending, so rows appear
    /// under one group per company. Double-click links the selected worker, and the delete label
    /// removes it from the archive.
    /// </summary>
    private DevExpress.XtraGrid.GridControl m_cGCListLavor;
    private DevExpress.XtraGrid.Views.Grid.GridView m_cGVListLavor;
    private DevExpress.XtraGrid.Columns.GridColumn colm_csNome;
    private DevExpress.XtraGrid.Columns.GridColumn colm_csCognome;
    private DevExpress.XtraGrid.Columns.GridColumn colm_csQualifica;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    public DevExpress.XtraEditors.PanelControl m_cPnlContent;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox3;
    private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    private DevExpress.XtraEditors.LabelControl m_cLblDelLav;
    private DevExpress.XtraEditors.LabelControl m_cLblNewPratica;
    private System.Windows.Forms.PictureBox pictureBox5;
    private DevExpress.XtraEditors.SimpleButton m_cBtnOk;
    private DevExpress.XtraEditors.LabelControl m_cLblSch;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SimpleButton m_cBtnClose;
    private DevExpress.XtraEditors.TextEdit m_cTxtNome;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    /// <summary>
    /// Qualification lookup that displays the Qualifica column and returns the QualificaId column
    /// as its value. InitXPViewQualif supplies the rows, ShowDettagli preselects the record's
    /// qualification, and GestAssocQualifica converts the value to an int id.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit m_cLKQualif;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private System.Windows.Forms.PictureBox pictureBox7;
    private DevExpress.XtraEditors.SimpleButton m_cBtnQualif;
    private System.Windows.Forms.PictureBox pictureBox6;
    private DevExpress.XtraEditors.PictureEdit pictureEdit3;
    /// <summary>
    /// Evaluation edited by the form, set only by the constructor; every load, link and save step
    /// works on this one instance.
    /// </summary>
    private tblValutazione m_cValut;

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
		#region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSLavorFrm));
      this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
      this.pictureBox6 = new System.Windows.Forms.PictureBox();
      this.pictureBox7 = new System.Windows.Forms.PictureBox();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.m_cTxtNome = new DevExpress.XtraEditors.TextEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
      this.m_cLblSch = new DevExpress.XtraEditors.LabelControl();
      this.m_cBtnOk = new DevExpress.XtraEditors.SimpleButton();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.m_cPnlContent = new DevExpress.XtraEditors.PanelControl();
      this.m_cBtnQualif = new DevExpress.XtraEditors.SimpleButton();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.m_cGCListLavor = new DevExpress.XtraGrid.GridControl();
      this.m_cGVListLavor = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colm_csNome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colm_csCognome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colm_csQualifica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.m_cLblNewPratica = new DevExpress.XtraEditors.LabelControl();
      this.m_cLblDelLav = new DevExpress.XtraEditors.LabelControl();
      this.m_cLKQualif = new DevExpress.XtraEditors.LookUpEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureBox11 = new System.Windows.Forms.PictureBox();
      this.pictureBox12 = new System.Windows.Forms.PictureBox();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.m_cLnkDelVibr = new DevExpress.XtraEditors.LabelControl();
      this.m_cGCLavor = new DevExpress.XtraGrid.GridControl();
      this.m_cGVLavor = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.m_cColmCogn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.m_cColmNome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.m_cColmQual = new DevExpress.XtraGrid.Columns.GridColumn();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
      this.m_cPnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cPnlContent)).BeginInit();
      this.m_cPnlContent.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGCListLavor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGVListLavor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cLKQualif.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGCLavor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGVLavor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // m_cPnlMain
      // 
      this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(249)), ((System.Byte)(249)));
      this.m_cPnlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(244)), ((System.Byte)(244)));
      this.m_cPnlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.m_cPnlMain.Appearance.Options.UseBackColor = true;
      this.m_cPnlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.m_cPnlMain.Controls.Add(this.pictureEdit3);
      this.m_cPnlMain.Controls.Add(this.pictureBox6);
      this.m_cPnlMain.Controls.Add(this.pictureBox7);
      this.m_cPnlMain.Controls.Add(this.labelControl1);
      this.m_cPnlMain.Controls.Add(this.labelControl7);
      this.m_cPnlMain.Controls.Add(this.m_cTxtNome);
      this.m_cPnlMain.Controls.Add(this.labelControl4);
      this.m_cPnlMain.Controls.Add(this.labelControl3);
      this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
      this.m_cPnlMain.Controls.Add(this.m_cLblSch);
      this.m_cPnlMain.Controls.Add(this.m_cBtnOk);
      this.m_cPnlMain.Controls.Add(this.pictureBox5);
      this.m_cPnlMain.Controls.Add(this.m_cPnlContent);
      this.m_cPnlMain.Controls.Add(this.pictureBox11);
      this.m_cPnlMain.Controls.Add(this.pictureBox12);
      this.m_cPnlMain.Controls.Add(this.pictureEdit1);
      this.m_cPnlMain.Controls.Add(this.m_cLnkDelVibr);
      this.m_cPnlMain.Controls.Add(this.m_cGCLavor);
      this.m_cPnlMain.Controls.Add(this.labelControl5);
      this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
      this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
      this.m_cPnlMain.Name = "m_cPnlMain";
      this.m_cPnlMain.Size = new System.Drawing.Size(1018, 736);
      this.m_cPnlMain.TabIndex = 0;
      // 
      // pictureBox6
      // 
      this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
      this.pictureBox6.Location = new System.Drawing.Point(644, 126);
      this.pictureBox6.Name = "pictureBox6";
      this.pictureBox6.Size = new System.Drawing.Size(1, 600);
      this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox6.TabIndex = 213;
      this.pictureBox6.TabStop = false;
      // 
      // pictureBox7
      // 
      this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
      this.pictureBox7.Location = new System.Drawing.Point(9, 114);
      this.pictureBox7.Name = "pictureBox7";
      this.pictureBox7.Size = new System.Drawing.Size(970, 1);
      this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox7.TabIndex = 211;
      this.pictureBox7.TabStop = false;
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.Appearance.Options.UseForeColor = true;
      this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.labelControl1.Cursor = System.Windows.Forms.Cursors.Default;
      this.labelControl1.Location = new System.Drawing.Point(52, 42);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(739, 64);
      this.labelControl1.TabIndex = 210;
      this.labelControl1.Text = resources.GetString("labelControl1.Text");
      // 
      // labelControl7
      // 
      this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
      this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(75)), ((System.Byte)(56)));
      this.labelControl7.Appearance.Options.UseFont = true;
      this.labelControl7.Appearance.Options.UseForeColor = true;
      this.labelControl7.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.labelControl7.Location = new System.Drawing.Point(15, 13);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(291, 23);
      this.labelControl7.TabIndex = 208;
      this.labelControl7.Text = "Dati Identificativi Gruppo di Lavoro";
      // 
      // m_cTxtNome
      // 
      this.m_cTxtNome.EnterMoveNextControl = true;
      this.m_cTxtNome.Location = new System.Drawing.Point(178, 147);
      this.m_cTxtNome.Name = "m_cTxtNome";
      this.m_cTxtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
      this.m_cTxtNome.Properties.Appearance.Options.UseFont = true;
      this.m_cTxtNome.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.m_cTxtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_cTxtNome.Size = new System.Drawing.Size(332, 25);
      this.m_cTxtNome.TabIndex = 200;
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
      this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
      this.labelControl4.Appearance.Options.UseFont = true;
      this.labelControl4.Appearance.Options.UseForeColor = true;
      this.labelControl4.Location = new System.Drawing.Point(15, 150);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(157, 18);
      this.labelControl4.TabIndex = 201;
      this.labelControl4.Text = "Nome Gruppo Lavoro";
      // 
      // labelControl3
      // 
      this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
      this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
      this.labelControl3.Appearance.Options.UseFont = true;
      this.labelControl3.Appearance.Options.UseForeColor = true;
      this.labelControl3.Location = new System.Drawing.Point(952, 708);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(56, 18);
      this.labelControl3.TabIndex = 185;
      this.labelControl3.Text = "Annulla";
      // 
      // m_cBtnClose
      // 
      this.m_cBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.m_cBtnClose.Appearance.Options.UseBackColor = true;
      this.m_cBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.m_cBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnClose.Image")));
      this.m_cBtnClose.Location = new System.Drawing.Point(963, 672);
      this.m_cBtnClose.Name = "m_cBtnClose";
      this.m_cBtnClose.Size = new System.Drawing.Size(32, 32);
      this.m_cBtnClose.TabIndex = 184;
      this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
      // 
      // m_cLblSch
      // 
      this.m_cLblSch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cLblSch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
      this.m_cLblSch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(75)), ((System.Byte)(56)));
      this.m_cLblSch.Appearance.Options.UseFont = true;
      this.m_cLblSch.Appearance.Options.UseForeColor = true;
      this.m_cLblSch.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.m_cLblSch.Location = new System.Drawing.Point(650, 178);
      this.m_cLblSch.Name = "m_cLblSch";
      this.m_cLblSch.Size = new System.Drawing.Size(150, 18);
      this.m_cLblSch.TabIndex = 171;
      this.m_cLblSch.Text = "Lavoratori associati";
      // 
      // m_cBtnOk
      // 
      this.m_cBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cBtnOk.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.m_cBtnOk.Appearance.Options.UseBackColor = true;
      this.m_cBtnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.m_cBtnOk.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnOk.Image")));
      this.m_cBtnOk.Location = new System.Drawing.Point(891, 672);
      this.m_cBtnOk.Name = "m_cBtnOk";
      this.m_cBtnOk.Size = new System.Drawing.Size(32, 32);
      this.m_cBtnOk.TabIndex = 174;
      this.m_cBtnOk.Click += new System.EventHandler(this.m_cBtnOk_Click);
      // 
      // pictureBox5
      // 
      this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
      this.pictureBox5.Location = new System.Drawing.Point(651, 218);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(359, 1);
      this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox5.TabIndex = 170;
      this.pictureBox5.TabStop = false;
      // 
      // m_cPnlContent
      // 
      this.m_cPnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cPnlContent.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.m_cPnlContent.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.m_cPnlContent.Appearance.Options.UseBackColor = true;
      this.m_cPnlContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.m_cPnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.m_cPnlContent.Controls.Add(this.m_cBtnQualif);
      this.m_cPnlContent.Controls.Add(this.pictureBox1);
      this.m_cPnlContent.Controls.Add(this.m_cGCListLavor);
      this.m_cPnlContent.Controls.Add(this.pictureBox2);
      this.m_cPnlContent.Controls.Add(this.pictureBox3);
      this.m_cPnlContent.Controls.Add(this.m_cLblNewPratica);
      this.m_cPnlContent.Controls.Add(this.m_cLblDelLav);
      this.m_cPnlContent.Controls.Add(this.m_cLKQualif);
      this.m_cPnlContent.Controls.Add(this.labelControl6);
      this.m_cPnlContent.Controls.Add(this.pictureEdit2);
      this.m_cPnlContent.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.m_cPnlContent.LookAndFeel.UseDefaultLookAndFeel = false;
      this.m_cPnlContent.LookAndFeel.UseWindowsXPTheme = true;
      this.m_cPnlContent.Location = new System.Drawing.Point(2, 178);
      this.m_cPnlContent.Name = "m_cPnlContent";
      this.m_cPnlContent.Size = new System.Drawing.Size(642, 555);
      this.m_cPnlContent.TabIndex = 170;
      // 
      // m_cBtnQualif
      // 
      this.m_cBtnQualif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cBtnQualif.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.m_cBtnQualif.Appearance.Options.UseBackColor = true;
      this.m_cBtnQualif.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.m_cBtnQualif.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_cBtnQualif.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnQualif.Image")));
      this.m_cBtnQualif.Location = new System.Drawing.Point(601, 40);
      this.m_cBtnQualif.Name = "m_cBtnQualif";
      this.m_cBtnQualif.Size = new System.Drawing.Size(32, 32);
      toolTipItem1.Text = "Associa i lavoratori con la qualifica scelta alla scheda corrente";
      superToolTip1.Items.Add(toolTipItem1);
      this.m_cBtnQualif.SuperTip = superToolTip1;
      this.m_cBtnQualif.TabIndex = 213;
      this.m_cBtnQualif.Click += new System.EventHandler(this.m_cBtnQualif_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(1, 75);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(639, 1);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 155;
      this.pictureBox1.TabStop = false;
      // 
      // m_cGCListLavor
      // 
      this.m_cGCListLavor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cGCListLavor.EmbeddedNavigator.Name = "";
      this.m_cGCListLavor.FormsUseDefaultLookAndFeel = false;
      this.m_cGCListLavor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.m_cGCListLavor.LookAndFeel.UseDefaultLookAndFeel = false;
      this.m_cGCListLavor.Location = new System.Drawing.Point(0, 81);
      this.m_cGCListLavor.MainView = this.m_cGVListLavor;
      this.m_cGCListLavor.Name = "m_cGCListLavor";
      this.m_cGCListLavor.Size = new System.Drawing.Size(639, 465);
      this.m_cGCListLavor.TabIndex = 169;
      this.m_cGCListLavor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                   this.m_cGVListLavor});
      // 
      // m_cGVListLavor
      // 
      this.m_cGVListLavor.Appearance.FixedLine.BackColor = System.Drawing.Color.White;
      this.m_cGVListLavor.Appearance.FixedLine.BorderColor = System.Drawing.Color.White;
      this.m_cGVListLavor.Appearance.FixedLine.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.FixedLine.Options.UseBorderColor = true;
      this.m_cGVListLavor.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(231)), ((System.Byte)(232)));
      this.m_cGVListLavor.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DimGray;
      this.m_cGVListLavor.Appearance.FocusedRow.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.FocusedRow.Options.UseForeColor = true;
      this.m_cGVListLavor.Appearance.GroupPanel.BackColor = System.Drawing.Color.LightGray;
      this.m_cGVListLavor.Appearance.GroupPanel.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.GroupRow.BackColor = System.Drawing.Color.WhiteSmoke;
      this.m_cGVListLavor.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.m_cGVListLavor.Appearance.GroupRow.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.GroupRow.Options.UseFont = true;
      this.m_cGVListLavor.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
      this.m_cGVListLavor.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.DimGray;
      this.m_cGVListLavor.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.DarkGray;
      this.m_cGVListLavor.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
      this.m_cGVListLavor.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
      this.m_cGVListLavor.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.m_cGVListLavor.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.m_cGVListLavor.Appearance.HeaderPanel.Options.UseFont = true;
      this.m_cGVListLavor.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.m_cGVListLavor.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(231)), ((System.Byte)(232)));
      this.m_cGVListLavor.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.DimGray;
      this.m_cGVListLavor.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.m_cGVListLavor.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
      this.m_cGVListLavor.Appearance.HorzLine.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.m_cGVListLavor.Appearance.Row.Options.UseFont = true;
      this.m_cGVListLavor.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(231)), ((System.Byte)(232)));
      this.m_cGVListLavor.Appearance.SelectedRow.ForeColor = System.Drawing.Color.DimGray;
      this.m_cGVListLavor.Appearance.SelectedRow.Options.UseBackColor = true;
      this.m_cGVListLavor.Appearance.SelectedRow.Options.UseForeColor = true;
      this.m_cGVListLavor.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
      this.m_cGVListLavor.Appearance.VertLine.Options.UseBackColor = true;
      this.m_cGVListLavor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                          this.colm_csNome,
                                                                                          this.colm_csCognome,
                                                                                          this.colm_csQualifica,
                                                                                          this.gridColumn5});
      this.m_cGVListLavor.GridControl = this.m_cGCListLavor;
      this.m_cGVListLavor.GroupCount = 1;
      this.m_cGVListLavor.Name = "m_cGVListLavor";
      this.m_cGVListLavor.OptionsBehavior.Editable = false;
      this.m_cGVListLavor.OptionsDetail.EnableMasterViewMode = false;
      this.m_cGVListLavor.OptionsView.ShowGroupPanel = false;
      this.m_cGVListLavor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                                                                                                   new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.m_cGVListLavor.DoubleClick += new System.EventHandler(this.m_cGVListLavor_DoubleClick);
      // 
      // colm_csNome
      // 
      this.colm_csNome.Caption = "Nome";
      this.colm_csNome.FieldName = "m_csNome";
      this.colm_csNome.Name = "colm_csNome";
      this.colm_csNome.Visible = true;
      this.colm_csNome.VisibleIndex = 1;
      this.colm_csNome.Width = 81;
      // 
      // colm_csCognome
      // 
      this.colm_csCognome.Caption = "Cognome";
      this.colm_csCognome.FieldName = "m_csCognome";
      this.colm_csCognome.Name = "colm_csCognome";
      this.colm_csCognome.Visible = true;
      this.colm_csCognome.VisibleIndex = 0;
      this.colm_csCognome.Width = 81;
      // 
      // colm_csQualifica
      // 
      this.colm_csQualifica.Caption = "Qualifica";
      this.colm_csQualifica.FieldName = "m_csQualifica";
      this.colm_csQualifica.Name = "colm_csQualifica";
      this.colm_csQualifica.Visible = true;
      this.colm_csQualifica.VisibleIndex = 2;
      this.colm_csQualifica.Width = 70;
      // 
      // gridColumn5
      // 
      this.gridColumn5.Caption = "Impresa";
      this.gridColumn5.FieldName = "m_cImpresa.m_csRagSoc";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.Visible = true;
      this.gridColumn5.VisibleIndex = 3;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
      this.pictureBox2.Location = new System.Drawing.Point(7, 62);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(15, 1);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox2.TabIndex = 153;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
      this.pictureBox3.Location = new System.Drawing.Point(22, 52);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(1, 20);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox3.TabIndex = 154;
      this.pictureBox3.TabStop = false;
      // 
      // m_cLblNewPratica
      // 
      this.m_cLblNewPratica.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.m_cLblNewPratica.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(165)), ((System.Byte)(75)), ((System.Byte)(56)));
      this.m_cLblNewPratica.Appearance.Options.UseFont = true;
      this.m_cLblNewPratica.Appearance.Options.UseForeColor = true;
      this.m_cLblNewPratica.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.m_cLblNewPratica.Location = new System.Drawing.Point(8, 11);
      this.m_cLblNewPratica.Name = "m_cLblNewPratica";
      this.m_cLblNewPratica.Size = new System.Drawing.Size(274, 16);
      this.m_cLblNewPratica.TabIndex = 145;
      this.m_cLblNewPratica.Text = "Archivio Lavoratori presenti nelle Imprese";
      // 
      // m_cLblDelLav
      // 
      this.m_cLblDelLav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.m_cLblDelLav.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.m_cLblDelLav.Appearance.Options.UseFont = true;
      this.m_cLblDelLav.Appearance.Options.UseForeColor = true;
      this.m_cLblDelLav.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_cLblDelLav.Location = new System.Drawing.Point(40, 55);
      this.m_cLblDelLav.Name = "m_cLblDelLav";
      this.m_cLblDelLav.Size = new System.Drawing.Size(106, 13);
      this.m_cLblDelLav.TabIndex = 151;
      this.m_cLblDelLav.Text = "Elimina Lavoratore";
      this.m_cLblDelLav.Click += new System.EventHandler(this.m_cLblDelLav_Click);
      // 
      // m_cLKQualif
      // 
      this.m_cLKQualif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cLKQualif.EnterMoveNextControl = true;
      this.m_cLKQualif.Location = new System.Drawing.Point(405, 51);
      this.m_cLKQualif.Name = "m_cLKQualif";
      this.m_cLKQualif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      this.m_cLKQualif.Properties.Appearance.Options.UseFont = true;
      this.m_cLKQualif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.m_cLKQualif.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                                                                                             new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Qualifica", "Qualifica", 72, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)});
      this.m_cLKQualif.Properties.DisplayMember = "Qualifica";
      this.m_cLKQualif.Properties.NullText = "";
      this.m_cLKQualif.Properties.ValueMember = "QualificaId";
      this.m_cLKQualif.Size = new System.Drawing.Size(190, 21);
      this.m_cLKQualif.TabIndex = 205;
      // 
      // labelControl6
      // 
      this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
      this.labelControl6.Appearance.Options.UseFont = true;
      this.labelControl6.Appearance.Options.UseForeColor = true;
      this.labelControl6.Location = new System.Drawing.Point(289, 54);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(110, 14);
      this.labelControl6.TabIndex = 206;
      this.labelControl6.Text = "Associa a qualifica";
      // 
      // pictureEdit2
      // 
      this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
      this.pictureEdit2.Location = new System.Drawing.Point(26, 57);
      this.pictureEdit2.Name = "pictureEdit2";
      this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit2.Size = new System.Drawing.Size(10, 10);
      this.pictureEdit2.TabIndex = 152;
      // 
      // pictureBox11
      // 
      this.pictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
      this.pictureBox11.Location = new System.Drawing.Point(855, 205);
      this.pictureBox11.Name = "pictureBox11";
      this.pictureBox11.Size = new System.Drawing.Size(15, 1);
      this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox11.TabIndex = 167;
      this.pictureBox11.TabStop = false;
      // 
      // pictureBox12
      // 
      this.pictureBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
      this.pictureBox12.Location = new System.Drawing.Point(869, 195);
      this.pictureBox12.Name = "pictureBox12";
      this.pictureBox12.Size = new System.Drawing.Size(1, 20);
      this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox12.TabIndex = 168;
      this.pictureBox12.TabStop = false;
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
      this.pictureEdit1.Location = new System.Drawing.Point(876, 200);
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit1.Size = new System.Drawing.Size(10, 10);
      this.pictureEdit1.TabIndex = 166;
      // 
      // m_cLnkDelVibr
      // 
      this.m_cLnkDelVibr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cLnkDelVibr.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.m_cLnkDelVibr.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.m_cLnkDelVibr.Appearance.Options.UseFont = true;
      this.m_cLnkDelVibr.Appearance.Options.UseForeColor = true;
      this.m_cLnkDelVibr.Cursor = System.Windows.Forms.Cursors.Hand;
      this.m_cLnkDelVibr.Location = new System.Drawing.Point(891, 198);
      this.m_cLnkDelVibr.Name = "m_cLnkDelVibr";
      this.m_cLnkDelVibr.Size = new System.Drawing.Size(116, 13);
      this.m_cLnkDelVibr.TabIndex = 165;
      this.m_cLnkDelVibr.Text = "Elimina Associazione";
      this.m_cLnkDelVibr.Click += new System.EventHandler(this.m_cLnkDelVibr_Click);
      // 
      // m_cGCLavor
      // 
      this.m_cGCLavor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.m_cGCLavor.EmbeddedNavigator.Name = "";
      this.m_cGCLavor.FormsUseDefaultLookAndFeel = false;
      this.m_cGCLavor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.m_cGCLavor.LookAndFeel.UseDefaultLookAndFeel = false;
      this.m_cGCLavor.Location = new System.Drawing.Point(650, 222);
      this.m_cGCLavor.MainView = this.m_cGVLavor;
      this.m_cGCLavor.Name = "m_cGCLavor";
      this.m_cGCLavor.Size = new System.Drawing.Size(359, 440);
      this.m_cGCLavor.TabIndex = 141;
      this.m_cGCLavor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                              this.m_cGVLavor});
      // 
      // m_cGVLavor
      // 
      this.m_cGVLavor.Appearance.FixedLine.BackColor = System.Drawing.Color.White;
      this.m_cGVLavor.Appearance.FixedLine.BorderColor = System.Drawing.Color.White;
      this.m_cGVLavor.Appearance.FixedLine.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.FixedLine.Options.UseBorderColor = true;
      this.m_cGVLavor.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(231)), ((System.Byte)(232)));
      this.m_cGVLavor.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DimGray;
      this.m_cGVLavor.Appearance.FocusedRow.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.FocusedRow.Options.UseForeColor = true;
      this.m_cGVLavor.Appearance.GroupPanel.BackColor = System.Drawing.Color.LightGray;
      this.m_cGVLavor.Appearance.GroupPanel.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.GroupRow.BackColor = System.Drawing.Color.WhiteSmoke;
      this.m_cGVLavor.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.m_cGVLavor.Appearance.GroupRow.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.GroupRow.Options.UseFont = true;
      this.m_cGVLavor.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
      this.m_cGVLavor.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.DimGray;
      this.m_cGVLavor.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.DarkGray;
      this.m_cGVLavor.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
      this.m_cGVLavor.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
      this.m_cGVLavor.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.m_cGVLavor.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.m_cGVLavor.Appearance.HeaderPanel.Options.UseFont = true;
      this.m_cGVLavor.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.m_cGVLavor.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(231)), ((System.Byte)(232)));
      this.m_cGVLavor.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.DimGray;
      this.m_cGVLavor.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.m_cGVLavor.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
      this.m_cGVLavor.Appearance.HorzLine.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.m_cGVLavor.Appearance.Row.Options.UseFont = true;
      this.m_cGVLavor.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(231)), ((System.Byte)(232)));
      this.m_cGVLavor.Appearance.SelectedRow.ForeColor = System.Drawing.Color.DimGray;
      this.m_cGVLavor.Appearance.SelectedRow.Options.UseBackColor = true;
      this.m_cGVLavor.Appearance.SelectedRow.Options.UseForeColor = true;
      this.m_cGVLavor.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
      this.m_cGVLavor.Appearance.VertLine.Options.UseBackColor = true;
      this.m_cGVLavor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                      this.m_cColmCogn,
                                                                                      this.m_cColmNome,
                                                                                      this.m_cColmQual});
      this.m_cGVLavor.GridControl = this.m_cGCLavor;
      this.m_cGVLavor.Name = "m_cGVLavor";
      this.m_cGVLavor.OptionsBehavior.Editable = false;
      this.m_cGVLavor.OptionsDetail.EnableMasterViewMode = false;
      this.m_cGVLavor.OptionsView.ShowGroupPanel = false;
      // 
      // m_cColmCogn
      // 
      this.m_cColmCogn.Caption = "Cognome";
      this.m_cColmCogn.FieldName = "m_cLavoratore.m_csCognome";
      this.m_cColmCogn.Name = "m_cColmCogn";
      this.m_cColmCogn.Visible = true;
      this.m_cColmCogn.VisibleIndex = 0;
      // 
      // m_cColmNome
      // 
      this.m_cColmNome.Caption = "Nome";
      this.m_cColmNome.FieldName = "m_cLavoratore.m_csNome";
      this.m_cColmNome.Name = "m_cColmNome";
      this.m_cColmNome.Visible = true;
      this.m_cColmNome.VisibleIndex = 1;
      // 
      // m_cColmQual
      // 
      this.m_cColmQual.Caption = "Qualifica";
      this.m_cColmQual.FieldName = "m_cLavoratore.m_csQualifica";
      this.m_cColmQual.Name = "m_cColmQual";
      this.m_cColmQual.Visible = true;
      this.m_cColmQual.VisibleIndex = 2;
      // 
      // labelControl5
      // 
      this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
      this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
      this.labelControl5.Appearance.Options.UseFont = true;
      this.labelControl5.Appearance.Options.UseForeColor = true;
      this.labelControl5.Location = new System.Drawing.Point(896, 708);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(21, 18);
      this.labelControl5.TabIndex = 138;
      this.labelControl5.Text = "Ok";
      // 
      // pictureEdit3
      // 
      this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
      this.pictureEdit3.Location = new System.Drawing.Point(905, 4);
      this.pictureEdit3.Name = "pictureEdit3";
      this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
      this.pictureEdit3.Size = new System.Drawing.Size(110, 110);
      this.pictureEdit3.TabIndex = 214;
      // 
      // MSLavorFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1018, 736);
      this.ControlBox = false;
      this.Controls.Add(this.m_cPnlMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1024, 768);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1024, 768);
      this.Name = "MSLavorFrm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "MasterShock - Dati Identificativi Gruppo di Lavoro";
      this.Load += new System.EventHandler(this.MSLavorDlg_Load);
      this.Shown += new System.EventHandler(this.MSLavorFrm_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
      this.m_cPnlMain.ResumeLayout(false);
      this.m_cPnlMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cPnlContent)).EndInit();
      this.m_cPnlContent.ResumeLayout(false);
      this.m_cPnlContent.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGCListLavor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGVListLavor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cLKQualif.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGCLavor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_cGVLavor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
    #region VARIABILI MISTE
    /// <summary>
    /// Starts true and is set again by GestClose and the OK handler. It is false only after a save
    /// on OK fails, and in that case the form stays open.
    /// </summary>
    private bool m_bValid = true;
    /// <summary>
    /// Bool di valido all uscita dalla finestra
    /// </summary>
    public bool BValid
    {
      get
      {
        return m_bValid;
      }
      set
      {
        m_bValid = value;
      }
    }
    #endregion

    /// <summary>
    /// Costruttore
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    public MSLavorFrm( tblValutazione cValut )
		{
      if( cValut == null )
        return;

      // Only a non-null evaluation is stored and only then are the controls built. With a null
      // argument the method returns before InitializeComponent, so the form has no child controls
      // and none of its event handlers is wired.
      m_cValut = cValut;

			InitializeComponent();
		}
    #region FUNZIONI UTILITA'
    /// <summary>
    /// Effettua il close del Form
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private void GestClose()
    {
      // Closing here, by Cancel or Escape, writes nothing and reports true. The name typed in the
      // text box is not saved, while changes other handlers saved on their own, such as the
      // qualification stored by GestAssocQualifica, remain.
      m_bValid = true;
      this.Close();
    }
    /// <summary>
    /// Controllo correttezza dei campi
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private bool VerCampi()
    {
      MSValidateCampo cVer = new MSValidateCampo();

      // The name field is checked first, so an invalid name stops validation before the link count
      // is looked at.
      if( !cVer.ValCampo( m_cTxtNome ) )
        return false;

      // controllo che almeno un lavoratore sia stato associato alla scheda
      int		iRow = m_cGVLavor.RowCount;
      // The row count reflects the last reload by LoadLavorat, which each path in this form that
      // adds or removes links calls after changing them.
      if( iRow == 0 )
      {
        string	csMes = "Bisogna associare almeno un lavoratore alla scheda!!!";
        XtraMessageBox.Show( csMes, "MasterShock" );
        return false;
      }

      return true;
    }
    /// <summary>
    /// Salvataggio dei dati
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private bool GestSave()
    {
      // Order matters: the name is copied into the record only after validation passes, then the
      // record is saved, and only a successful save makes it the program's current evaluation. If
      // Save throws, the message is shown and false is returned, leaving the new name assigned in
      // memory but the current evaluation unchanged.
      if( m_cValut == null )
        return false;
      
      if( !VerCampi() )
        return false;

      try
      {
        m_cValut.m_csNome = m_cTxtNome.Text;

        m_cValut.Save();
        Program.g_Document.CCurValutazione = m_cValut; 

      }
      catch( Exception eX )
      {
        XtraMessageBox.Show( eX.Message, "MasterShock" );
        return false;
      }
      return true;
    }
    #endregion
    #region GESTIONE EVENTI
    /// <summary>
    /// Richiama la funzione di chiusura del form
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private void m_cBtnClose_Click(object sender, System.EventArgs e)
    {
      GestClose();
    }
    /// <summary>
    /// Carica la lista dei lavoratori
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private bool LoadListLavor()
    {
      MSForm.MSImpresa.MSImpresaMng.MSImpresaMng  cMng = new MSForm.MSImpresa.MSImpresaMng.MSImpresaMng();
      XPCollection<tblLavoratore>                 lstLavorat = null;

      if( !cMng.LoadAllLavoratori( out lstLavorat, tblLavoratore.cStato.Attivo ) )
        return false;

      m_cGCListLavor.DataSource = lstLavorat;
      // Only workers in the Attivo state are loaded. Groups are expanded after binding so the
      // worker rows under each company are visible at once. This runs at load and again after a
      // worker is deleted.
      m_cGVListLavor.ExpandAllGroups();
      return true;
    }

    /// <summary>
    /// Copies the stored name into the text box and selects the stored qualification by its Oid,
    /// clearing the lookup when the record has none. It runs after InitXPViewQualif, so the lookup
    /// already has rows in which to find that value.
    /// </summary>
    private bool ShowDettagli( tblValutazione cValut )
    {
      if( cValut == null ) 
        return false;

      try
      {
        m_cTxtNome.Text = cValut.m_csNome;
        
        if( cValut.m_cQualif != null )
        {
          m_cLKQualif.EditValue = cValut.m_cQualif.Oid;
        }
        else
        {
          m_cLKQualif.EditValue = null;
        }
      }
      catch( Exception e )
      {
        XtraMessageBox.Show( e.Message, "MasterShock" );
        return false;
      }

      return true;
    }
    /// <summary>
    /// Evento di caricamento del Form
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private void MSLavorDlg_Load(object sender, System.EventArgs e)
    {
      // The load steps run in this order, and each failure stops the rest: archive grid, link
      // grid, qualification lookup, then the record's details.
      if( !LoadListLavor() )
        return;

      if( !LoadLavorat( m_cValut ) )
        return;

      if( !InitXPViewQualif() )
        return;
      
      if( m_cValut != null )
      {
        ShowDettagli( m_cValut );
      }
    }
    /// <summary>
    /// Popolo la combo di selezione Qualifiche
    /// </summary>
    /// <remarks> CREAZIONE: 26/11/2007 MODIFICA: 12/12/2007</remarks>
    private bool InitXPViewQualif()
    {
      try
      {
        // creazione di un XPView
        XPView  vLKqualif = new XPView( DevExpress.Xpo.Session.DefaultSession, typeof( tblLavoratore ) );

        // The view reads workers, not a table of qualifications. Each row pairs a worker's
        // m_cQualifica, exposed as QualificaId, with its m_csQualifica text, sorted by that text.
        // Both properties are flagged for grouping, so identical pairs from several workers
        // collapse into one row.
        vLKqualif.Properties.AddRange( new ViewProperty[] { 	new ViewProperty( "QualificaId",  SortDirection.None, "m_cQualifica", true, true ), 
                                                            new ViewProperty( "Qualifica",	  SortDirection.Ascending,  "m_csQualifica",	true, true ) } );

        MSForm.MSImpresa.MSImpresaMng.MSImpresaMng cMng = new MSForm.MSImpresa.MSImpresaMng.MSImpresaMng();
        
        // The criteria comes from the worker manager for the Attivo state, so the lookup draws
        // only on workers in that state.
        CriteriaOperator  critOp = cMng.GetCritAllLavoratori( tblLavoratore.cStato.Attivo );
        vLKqualif.Criteria = critOp;
        
        m_cLKQualif.Properties.DataSource = vLKqualif;

        return true;
      }
      catch( Exception ex )
      {
        XtraMessageBox.Show( ex.Message, "MasterShock" );
        return false;
      }
    }
    /// <summary>
    /// Carica i lavoratori finali associati alla sessione e alla Qualifica
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private bool LoadLavorat( tblValutazione cValut )
    {
      // Rebinds the link grid to a freshly loaded collection of the record's links on each call.
      // Add, delete and the qualification path all call it afterwards, so the grid and VerCampi's
      // count follow the stored links.
      if( cValut == null )
        return false;

      MSMainOper.MSMng.MSValutazMng   cMng = new MasterShock.MSForm.MSMainOper.MSMng.MSValutazMng();
      XPCollection<tblValut_Lavor>    lstLavorat = null;

      if( !cMng.LoadValut_LavorByValut( out lstLavorat, cValut ) )
        return false;

      m_cGCLavor.DataSource = lstLavorat;

      return true;
    }

    /// <summary>
    /// Aggiunta di un lavoratore agli attivi della Scheda
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private bool GestAddLavorat()
    {
      // controllo valorizzazzione griglia lavoratori
      int   iRow = m_cGVListLavor.RowCount;
      // Nothing is added when the archive is empty or no valid row is selected. These cases return
      // false without a message, and the double-click handler ignores the result.
      if( iRow == 0 )
        return false;

      MSGridSupport cSup = new MSGridSupport();
      if( !cSup.IsValidRow( m_cGVListLavor ) )
        return false;

      tblLavoratore cLavorat = (tblLavoratore)cSup.GetSelRow( m_cGVListLavor );
      if( cLavorat == null )
        return false;

      // aggiungo il lavoratore alla scheda
      MSForm.MSMainOper.MSMng.MSValutazMng  cMng = new MasterShock.MSForm.MSMainOper.MSMng.MSValutazMng();
      // After the manager adds the link, only the link grid is reloaded; the archive grid keeps
      // its binding.
      if( !cMng.AddLavorToValut( cLavorat, m_cValut ) )
        return false;

      if( !LoadLavorat( m_cValut ) )
        return false;

      return true;
    }
    /// <summary>
    /// Evento di aggiunta dati
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private void m_cGVListLavor_DoubleClick(object sender, System.EventArgs e)
    {
      GestAddLavorat();
    }
    /// <summary>
    /// Cancellazione associazione lavoratore - scheda
    /// </summary>
    /// <remarks> CREAZIONE: 14/09/2007 MODIFICA: 05/10/2007</remarks>
    private bool GestDelLavorSCValut()
    {
      // controllo che sia presente un elemento da cancellare
      int	iRowsCount = m_cGVLavor.RowCount;
      // Unlike GestDelLavor, the confirmation comes before the selected row is checked, so
      // answering Yes with no valid selection ends without removing anything.
      if( iRowsCount == 0 )
      {
        string	sMess = "Non ci sono voci da eliminare!!!";
        XtraMessageBox.Show( sMess, "MasterShock" );
        return false;
      }

      //messaggio di conferma
      string csMex = "Sicuro di volere eliminare il lavoratore selezionato? ";
      DialogResult dr = XtraMessageBox.Show( csMex, "MasterShock", MessageBoxButtons.YesNo );
      if( dr == DialogResult.No )
        return false;

      // ricavo la riga selezionata
      MSGridSupport cSup = new MSGridSupport();
      if( !cSup.IsValidRow( m_cGVLavor ) )
        return false;

      tblValut_Lavor cDelValutLav = (tblValut_Lavor)cSup.GetSelRow( m_cGVLavor );
      if( cDelValutLav == null )
        return false;

      // cancello
      MSForm.MSMainOper.MSMng.MSValutazMng cMng = new MasterShock.MSForm.MSMainOper.MSMng.MSValutazMng();
      // The link is removed by its worker and evaluation pair, not by the row object. The link
      // grid is then reloaded, so the deleted row no longer counts for the check on save.
      if( !cMng.DelSCVAlut_LavorByLavor_SCVaLut( cDelValutLav.m_cLavoratore, cDelValutLav.m_cValutazione ) )
        return false;

      if( !LoadLavorat( m_cValut ) )
        return false;

      return true;
    }
    /// <summary>
    /// Gestione del link per eliminare un'associazione lavoratore - scheda
    /// </summary>
    /// <remarks> CREAZIONE: 14/09/2007 MODIFICA: 05/10/2007</remarks>
    private void m_cLnkDelVibr_Click(object sender, System.EventArgs e)
    {
      GestDelLavorSCValut();
    }
    /// <summary>
    /// Cancellazione anagrafica lavoratore
    /// </summary>
    /// <remarks> CREAZIONE: 14/09/2007 MODIFICA: 05/10/2007</remarks>
    private bool GestDelLavor()
    {
      // controllo valorizzazzione griglia lavoratori
      int   iRow = m_cGVListLavor.RowCount;
      // Here the selection is checked before confirmation is asked. After the manager deletes the
      // worker, only the archive grid is reloaded; the link grid keeps its current binding until
      // the next LoadLavorat.
      if( iRow == 0 )
        return false;

      MSGridSupport cSup = new MSGridSupport();
      if( !cSup.IsValidRow( m_cGVListLavor ) )
        return false;

      tblLavoratore cLavor = (tblLavoratore)cSup.GetSelRow( m_cGVListLavor );
      if( cLavor == null )
        return false;

      // messaggio di conferma
      string csMex = "Sicuro di volere eliminare il lavoratore selezionato? ";
      DialogResult dr = XtraMessageBox.Show( csMex, "MasterShock", MessageBoxButtons.YesNo );
      if( dr == DialogResult.No )
        return false;

      // cancello il lavoratore
      MSForm.MSImpresa.MSImpresaMng.MSImpresaMng cMng = new MSForm.MSImpresa.MSImpresaMng.MSImpresaMng();
      if( !cMng.DelLavoratore( cLavor ) )
        return false;

      if( !LoadListLavor() )
        return false;

      return true;
    }
    /// <summary>
    /// Gestione del link per eliminare un lavoratore
    /// </summary>
    /// <remarks> CREAZIONE: 14/09/2007 MODIFICA: 05/10/2007</remarks>
    private void m_cLblDelLav_Click(object sender, System.EventArgs e)
    {
      GestDelLavor();
    }
    /// <summary>
    /// Gestione della pressione dei tasti
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
    {
      // Escape closes through GestClose and is still passed to the base handler; every other key
      // goes straight to the base.
      if( keyData == Keys.Escape )
      {
        GestClose();
      }
      return base.ProcessCmdKey( ref msg, keyData );
    }
    /// <summary>
    /// Salvataggio e chiusura del form
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private void m_cBtnOk_Click(object sender, System.EventArgs e)
    {
      // A failed save leaves m_bValid false and the dialog open, so the name can be corrected or
      // links added. On success all modules are refreshed before the form closes.
      if( !GestSave() )
      {
        m_bValid = false;
        return;
      }

      m_bValid = true;

      // rinfresca tutte le viste
      BaseModule.ModuleInfoCollection.UpdateAllModules();

      this.Close();
    }
    /// <summary>
    /// Setta il focus iniziale
    /// </summary>
    /// <remarks> CREAZIONE: 22/01/2008 MODIFICA: 22/01/2008</remarks>
    private void SetFocus()
    {
      // set focus sulla textbox 
      m_cTxtNome.Focus();
    }
    /// <summary>
    /// Evento di attivazione del form
    /// </summary>
    /// <remarks> CREAZIONE: 16/12/2007 MODIFICA: 2/07/2007</remarks>
    private void MSLavorFrm_Shown(object sender, System.EventArgs e)
    {
      // Shown follows Load, so focus lands on the name box after the grids and details are filled.
      SetFocus();
    }

    /// <summary>
    /// Associa tutti i lavoratori con la stessa qualifica della qualifica selezionata
    /// </summary>
    /// <remarks> CREAZIONE: 08/07/2008 MODIFICA: 08/07/2008</remarks>
    private bool AssSchedaToLavoratori( tblValutazione cValut, tblQualifica cQualif )
    {
      // Both arguments are required. Every worker the manager returns for the qualification is
      // added in one call, and a null list counts as failure. The caller reloads the link grid
      // afterwards.
      if( cValut == null )
        return false;
      if( cQualif == null )
        return false;

      MSForm.MSImpresa.MSImpresaMng.MSImpresaMng  cMng = new MSForm.MSImpresa.MSImpresaMng.MSImpresaMng();
      XPCollection<tblLavoratore>                 lstLavorat = null;

      if( !cMng.GetLavoratoriByQualif( cQualif, out lstLavorat ) )
        return false;

      if( lstLavorat == null )
        return false;

      MSForm.MSMainOper.MSMng.MSValutazMng    cValMng = new MasterShock.MSForm.MSMainOper.MSMng.MSValutazMng();
      if( !cValMng.AddLavoratoriToValut( lstLavorat, cValut ) )
        return false;

      return true;
    }
    /// <summary>
    /// Assegna tutti i lavoratori della qualifica selezionata alla scheda
    /// </summary>
    /// <remarks> CREAZIONE: 26/12/2007 MODIFICA: 26/12/2007</remarks>
    private bool GestAssocQualifica()
    {
      // controllo valorizzaziona combo
      MSSupport.MSValidateCampo cVal = new MasterShock.MSSupport.MSValidateCampo();
      if( !cVal.ValCampo( m_cLKQualif ) )
        return false;

      // ricavo la qualifica selezionata
      MSForm.MSImpresa.MSImpresaMng.MSQualifMng cQualifMng = new MSForm.MSImpresa.MSImpresaMng.MSQualifMng();
      tblQualifica    cQualif = null;
      int             iQualifId = -1;
      // A null lookup value leaves cQualif null, so the record's qualification is cleared and
      // saved and no workers are linked. Example: a value of 3 becomes the int 3 and is resolved
      // by GetQualificaById; if that lookup fails, the method returns before anything is saved.
      if( m_cLKQualif.EditValue != null )
      {
        iQualifId = Convert.ToInt32(m_cLKQualif.EditValue );
        if( !cQualifMng.GetQualificaById( iQualifId, out cQualif ) )
          return false;
      }

      // associo la qualifica alla scheda
      m_cValut.m_cQualif = cQualif;

      // The record is published as the current evaluation before it is saved, so it stays current
      // even when Save throws and the message is shown.
      Program.g_Document.CCurValutazione = m_cValut; 
      try
      {
        Program.g_Document.CCurValutazione.Save();
      }
      catch( Exception eX )
      {
        XtraMessageBox.Show( eX.Message, "MasterShock" );
        return false;
      }

      // se ho scelto la qualifica allora associo tutti i lavoratori
      if( cQualif != null )
      {
        // esegui conferma interazione utente
        string	csMes = "Vuoi associare il gruppo di lavoro";
        csMes += " ai lavoratori\n";
        csMes += "con Qualifica " + cQualif.m_csNome + "?";

        DialogResult dr = XtraMessageBox.Show( csMes, "MasterShock", MessageBoxButtons.YesNo );
        // Answering No still returns true: the qualification is already saved, and only the bulk
        // linking is skipped.
        if( dr == DialogResult.No )
          return true;

        if( !AssSchedaToLavoratori( m_cValut, cQualif ) )
          return false;

        // aggiorna la griglia dei lavoratori
        if( !LoadLavorat( m_cValut ) )
          return false;
      }

      return true;

    }
    /// <summary>
    /// Evento scatenato dalla pressione del tasto 
    /// </summary>
    /// <remarks> CREAZIONE: 23/06/2008 MODIFICA: 23/06/2008</remarks>
    private void m_cBtnQualif_Click(object sender, System.EventArgs e)
    {
      // The result is dropped; the qualification may already be saved even when a later linking
      // step returns false.
      GestAssocQualifica();
    }
    #endregion
	}
}
