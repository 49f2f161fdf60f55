namespace MasterShock.MSForm.MSImpresa
{
    partial class MSImpresFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSImpresFrm));
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.m_cPnlHost = new DevExpress.XtraEditors.PanelControl();
            this.m_cPnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTabCtr = new DevExpress.XtraTab.XtraTabControl();
            this.m_cTabPImpresa = new DevExpress.XtraTab.XtraTabPage();
            this.m_cTxtClasInailImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtCatIstatImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtRegImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtFaxImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtTelImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtProvImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtCittaImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtIndImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtRagSocImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtSetProdImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTabPRespImp = new DevExpress.XtraTab.XtraTabPage();
            this.m_cTxtMedCompImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtRLSImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtSPPImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtRespImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtPrepImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtDirigImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtDatLavImp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTabPLavImp = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.m_cLblDelLav = new DevExpress.XtraEditors.LabelControl();
            this.m_cLblInsLav = new DevExpress.XtraEditors.LabelControl();
            this.m_cGCLavoratori = new DevExpress.XtraGrid.GridControl();
            this.m_cGVLavoratori = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colm_csNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_csCognome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm_csQualifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.m_lblPianoAmm = new DevExpress.XtraEditors.LabelControl();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_cPnlContent = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.m_cLblDelImp = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.m_cLblNewImpr = new DevExpress.XtraEditors.LabelControl();
            this.m_cLblNewPratica = new DevExpress.XtraEditors.LabelControl();
            this.m_cListImpr = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlHost)).BeginInit();
            this.m_cPnlHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlLeft)).BeginInit();
            this.m_cPnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTabCtr)).BeginInit();
            this.m_cTabCtr.SuspendLayout();
            this.m_cTabPImpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtClasInailImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCatIstatImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRegImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtFaxImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtTelImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtProvImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCittaImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtIndImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRagSocImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtSetProdImp.Properties)).BeginInit();
            this.m_cTabPRespImp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtMedCompImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRLSImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtSPPImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRespImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtPrepImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtDirigImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtDatLavImp.Properties)).BeginInit();
            this.m_cTabPLavImp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGCLavoratori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGVLavoratori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlContent)).BeginInit();
            this.m_cPnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cListImpr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.m_cPnlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.m_cPnlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlMain.Controls.Add(this.m_cPnlHost);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(972, 643);
            this.m_cPnlMain.TabIndex = 2;
            // 
            // m_cPnlHost
            // 
            this.m_cPnlHost.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cPnlHost.Appearance.Options.UseBackColor = true;
            this.m_cPnlHost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlHost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlHost.Controls.Add(this.m_cPnlLeft);
            this.m_cPnlHost.Controls.Add(this.m_cPnlContent);
            this.m_cPnlHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlHost.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlHost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlHost.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlHost.Name = "m_cPnlHost";
            this.m_cPnlHost.Size = new System.Drawing.Size(972, 643);
            this.m_cPnlHost.TabIndex = 0;
            // 
            // m_cPnlLeft
            // 
            this.m_cPnlLeft.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cPnlLeft.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.m_cPnlLeft.Appearance.Options.UseBackColor = true;
            this.m_cPnlLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlLeft.Controls.Add(this.pictureEdit2);
            this.m_cPnlLeft.Controls.Add(this.pictureBox4);
            this.m_cPnlLeft.Controls.Add(this.labelControl5);
            this.m_cPnlLeft.Controls.Add(this.m_cTabCtr);
            this.m_cPnlLeft.Controls.Add(this.labelControl4);
            this.m_cPnlLeft.Controls.Add(this.m_lblPianoAmm);
            this.m_cPnlLeft.Controls.Add(this.m_cBtnClose);
            this.m_cPnlLeft.Controls.Add(this.m_cBtnSave);
            this.m_cPnlLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_cPnlLeft.Location = new System.Drawing.Point(300, 0);
            this.m_cPnlLeft.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlLeft.Name = "m_cPnlLeft";
            this.m_cPnlLeft.Size = new System.Drawing.Size(672, 643);
            this.m_cPnlLeft.TabIndex = 10;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(3, 11);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(1, 550);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 147;
            this.pictureBox4.TabStop = false;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(554, 11);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(110, 110);
            this.pictureEdit2.TabIndex = 188;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(608, 607);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 18);
            this.labelControl5.TabIndex = 124;
            this.labelControl5.Text = "Annulla";
            // 
            // m_cTabCtr
            // 
            this.m_cTabCtr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cTabCtr.Appearance.Options.UseBackColor = true;
            this.m_cTabCtr.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.m_cTabCtr.AppearancePage.Header.BorderColor = System.Drawing.Color.Black;
            this.m_cTabCtr.AppearancePage.Header.Options.UseBackColor = true;
            this.m_cTabCtr.AppearancePage.Header.Options.UseBorderColor = true;
            this.m_cTabCtr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cTabCtr.Location = new System.Drawing.Point(19, 133);
            this.m_cTabCtr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cTabCtr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cTabCtr.Name = "m_cTabCtr";
            this.m_cTabCtr.SelectedTabPage = this.m_cTabPImpresa;
            this.m_cTabCtr.Size = new System.Drawing.Size(632, 428);
            this.m_cTabCtr.TabIndex = 0;
            this.m_cTabCtr.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_cTabPImpresa,
            this.m_cTabPRespImp,
            this.m_cTabPLavImp});
            this.m_cTabCtr.Text = "xtraTabControl1";
            // 
            // m_cTabPImpresa
            // 
            this.m_cTabPImpresa.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.m_cTabPImpresa.Appearance.Header.BorderColor = System.Drawing.Color.Black;
            this.m_cTabPImpresa.Appearance.Header.Options.UseBackColor = true;
            this.m_cTabPImpresa.Appearance.Header.Options.UseBorderColor = true;
            this.m_cTabPImpresa.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_cTabPImpresa.Appearance.PageClient.Options.UseBackColor = true;
            this.m_cTabPImpresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtClasInailImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl14);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtCatIstatImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl13);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtRegImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl12);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtFaxImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl9);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtTelImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl11);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtProvImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl10);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtCittaImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl8);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtIndImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl7);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtRagSocImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl6);
            this.m_cTabPImpresa.Controls.Add(this.m_cTxtSetProdImp);
            this.m_cTabPImpresa.Controls.Add(this.labelControl1);
            this.m_cTabPImpresa.Name = "m_cTabPImpresa";
            this.m_cTabPImpresa.Size = new System.Drawing.Size(632, 406);
            this.m_cTabPImpresa.Text = "Impresa";
            // 
            // m_cTxtClasInailImp
            // 
            this.m_cTxtClasInailImp.EnterMoveNextControl = true;
            this.m_cTxtClasInailImp.Location = new System.Drawing.Point(59, 348);
            this.m_cTxtClasInailImp.Name = "m_cTxtClasInailImp";
            this.m_cTxtClasInailImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtClasInailImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtClasInailImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtClasInailImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtClasInailImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtClasInailImp.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(59, 324);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(86, 18);
            this.labelControl14.TabIndex = 148;
            this.labelControl14.Text = "Clas. INAIL";
            // 
            // m_cTxtCatIstatImp
            // 
            this.m_cTxtCatIstatImp.EnterMoveNextControl = true;
            this.m_cTxtCatIstatImp.Location = new System.Drawing.Point(359, 272);
            this.m_cTxtCatIstatImp.Name = "m_cTxtCatIstatImp";
            this.m_cTxtCatIstatImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtCatIstatImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtCatIstatImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtCatIstatImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtCatIstatImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtCatIstatImp.TabIndex = 8;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(359, 248);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(79, 18);
            this.labelControl13.TabIndex = 146;
            this.labelControl13.Text = "Cat. ISTAT";
            // 
            // m_cTxtRegImp
            // 
            this.m_cTxtRegImp.EnterMoveNextControl = true;
            this.m_cTxtRegImp.Location = new System.Drawing.Point(59, 272);
            this.m_cTxtRegImp.Name = "m_cTxtRegImp";
            this.m_cTxtRegImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtRegImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtRegImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtRegImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtRegImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtRegImp.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(59, 248);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(130, 18);
            this.labelControl12.TabIndex = 144;
            this.labelControl12.Text = "Registro Impresa";
            // 
            // m_cTxtFaxImp
            // 
            this.m_cTxtFaxImp.EnterMoveNextControl = true;
            this.m_cTxtFaxImp.Location = new System.Drawing.Point(359, 193);
            this.m_cTxtFaxImp.Name = "m_cTxtFaxImp";
            this.m_cTxtFaxImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtFaxImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtFaxImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtFaxImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtFaxImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtFaxImp.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(359, 169);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(27, 18);
            this.labelControl9.TabIndex = 142;
            this.labelControl9.Text = "Fax";
            // 
            // m_cTxtTelImp
            // 
            this.m_cTxtTelImp.EnterMoveNextControl = true;
            this.m_cTxtTelImp.Location = new System.Drawing.Point(57, 193);
            this.m_cTxtTelImp.Name = "m_cTxtTelImp";
            this.m_cTxtTelImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtTelImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtTelImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtTelImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtTelImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtTelImp.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(57, 169);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 18);
            this.labelControl11.TabIndex = 140;
            this.labelControl11.Text = "Telefono";
            // 
            // m_cTxtProvImp
            // 
            this.m_cTxtProvImp.EnterMoveNextControl = true;
            this.m_cTxtProvImp.Location = new System.Drawing.Point(523, 124);
            this.m_cTxtProvImp.Name = "m_cTxtProvImp";
            this.m_cTxtProvImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtProvImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtProvImp.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_cTxtProvImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtProvImp.Properties.MaxLength = 2;
            this.m_cTxtProvImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtProvImp.Size = new System.Drawing.Size(51, 25);
            this.m_cTxtProvImp.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(523, 100);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(35, 18);
            this.labelControl10.TabIndex = 137;
            this.labelControl10.Text = "Prov";
            // 
            // m_cTxtCittaImp
            // 
            this.m_cTxtCittaImp.EnterMoveNextControl = true;
            this.m_cTxtCittaImp.Location = new System.Drawing.Point(359, 124);
            this.m_cTxtCittaImp.Name = "m_cTxtCittaImp";
            this.m_cTxtCittaImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtCittaImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtCittaImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtCittaImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtCittaImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtCittaImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtCittaImp.Size = new System.Drawing.Size(148, 25);
            this.m_cTxtCittaImp.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(359, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 18);
            this.labelControl8.TabIndex = 122;
            this.labelControl8.Text = "Città";
            // 
            // m_cTxtIndImp
            // 
            this.m_cTxtIndImp.EnterMoveNextControl = true;
            this.m_cTxtIndImp.Location = new System.Drawing.Point(59, 124);
            this.m_cTxtIndImp.Name = "m_cTxtIndImp";
            this.m_cTxtIndImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtIndImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtIndImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtIndImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtIndImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtIndImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtIndImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtIndImp.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(59, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 18);
            this.labelControl7.TabIndex = 120;
            this.labelControl7.Text = "Indirizzo";
            // 
            // m_cTxtRagSocImp
            // 
            this.m_cTxtRagSocImp.EnterMoveNextControl = true;
            this.m_cTxtRagSocImp.Location = new System.Drawing.Point(359, 56);
            this.m_cTxtRagSocImp.Name = "m_cTxtRagSocImp";
            this.m_cTxtRagSocImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtRagSocImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtRagSocImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtRagSocImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtRagSocImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtRagSocImp.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(359, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 18);
            this.labelControl6.TabIndex = 118;
            this.labelControl6.Text = "Ragione Sociale";
            // 
            // m_cTxtSetProdImp
            // 
            this.m_cTxtSetProdImp.EnterMoveNextControl = true;
            this.m_cTxtSetProdImp.Location = new System.Drawing.Point(57, 56);
            this.m_cTxtSetProdImp.Name = "m_cTxtSetProdImp";
            this.m_cTxtSetProdImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtSetProdImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtSetProdImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtSetProdImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtSetProdImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtSetProdImp.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(57, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(139, 18);
            this.labelControl1.TabIndex = 117;
            this.labelControl1.Text = "Settore Produttivo";
            // 
            // m_cTabPRespImp
            // 
            this.m_cTabPRespImp.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.m_cTabPRespImp.Appearance.Header.BorderColor = System.Drawing.Color.Black;
            this.m_cTabPRespImp.Appearance.Header.Options.UseBackColor = true;
            this.m_cTabPRespImp.Appearance.Header.Options.UseBorderColor = true;
            this.m_cTabPRespImp.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_cTabPRespImp.Appearance.PageClient.Options.UseBackColor = true;
            this.m_cTabPRespImp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtMedCompImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl21);
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtRLSImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl20);
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtSPPImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl19);
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtRespImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl18);
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtPrepImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl17);
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtDirigImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl16);
            this.m_cTabPRespImp.Controls.Add(this.m_cTxtDatLavImp);
            this.m_cTabPRespImp.Controls.Add(this.labelControl15);
            this.m_cTabPRespImp.Name = "m_cTabPRespImp";
            this.m_cTabPRespImp.Size = new System.Drawing.Size(632, 406);
            this.m_cTabPRespImp.Text = "Responsabili";
            // 
            // m_cTxtMedCompImp
            // 
            this.m_cTxtMedCompImp.EnterMoveNextControl = true;
            this.m_cTxtMedCompImp.Location = new System.Drawing.Point(55, 303);
            this.m_cTxtMedCompImp.Name = "m_cTxtMedCompImp";
            this.m_cTxtMedCompImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtMedCompImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtMedCompImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtMedCompImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtMedCompImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtMedCompImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtMedCompImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtMedCompImp.TabIndex = 6;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(55, 279);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(146, 18);
            this.labelControl21.TabIndex = 130;
            this.labelControl21.Text = "Medico Competente";
            // 
            // m_cTxtRLSImp
            // 
            this.m_cTxtRLSImp.EnterMoveNextControl = true;
            this.m_cTxtRLSImp.Location = new System.Drawing.Point(343, 228);
            this.m_cTxtRLSImp.Name = "m_cTxtRLSImp";
            this.m_cTxtRLSImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtRLSImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtRLSImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtRLSImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtRLSImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtRLSImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtRLSImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtRLSImp.TabIndex = 5;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(343, 204);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(30, 18);
            this.labelControl20.TabIndex = 128;
            this.labelControl20.Text = "RLS";
            // 
            // m_cTxtSPPImp
            // 
            this.m_cTxtSPPImp.EnterMoveNextControl = true;
            this.m_cTxtSPPImp.Location = new System.Drawing.Point(55, 228);
            this.m_cTxtSPPImp.Name = "m_cTxtSPPImp";
            this.m_cTxtSPPImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtSPPImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtSPPImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtSPPImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtSPPImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtSPPImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtSPPImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtSPPImp.TabIndex = 4;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(55, 204);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(134, 18);
            this.labelControl19.TabIndex = 126;
            this.labelControl19.Text = "Responsabile SPP";
            // 
            // m_cTxtRespImp
            // 
            this.m_cTxtRespImp.EnterMoveNextControl = true;
            this.m_cTxtRespImp.Location = new System.Drawing.Point(343, 150);
            this.m_cTxtRespImp.Name = "m_cTxtRespImp";
            this.m_cTxtRespImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtRespImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtRespImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtRespImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtRespImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtRespImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtRespImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtRespImp.TabIndex = 3;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(343, 126);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 18);
            this.labelControl18.TabIndex = 124;
            this.labelControl18.Text = "Responsabile";
            // 
            // m_cTxtPrepImp
            // 
            this.m_cTxtPrepImp.EnterMoveNextControl = true;
            this.m_cTxtPrepImp.Location = new System.Drawing.Point(55, 150);
            this.m_cTxtPrepImp.Name = "m_cTxtPrepImp";
            this.m_cTxtPrepImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtPrepImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtPrepImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtPrepImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtPrepImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtPrepImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtPrepImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtPrepImp.TabIndex = 2;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(55, 126);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(67, 18);
            this.labelControl17.TabIndex = 122;
            this.labelControl17.Text = "Preposto";
            // 
            // m_cTxtDirigImp
            // 
            this.m_cTxtDirigImp.EnterMoveNextControl = true;
            this.m_cTxtDirigImp.Location = new System.Drawing.Point(343, 63);
            this.m_cTxtDirigImp.Name = "m_cTxtDirigImp";
            this.m_cTxtDirigImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtDirigImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtDirigImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtDirigImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtDirigImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtDirigImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtDirigImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtDirigImp.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(343, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 18);
            this.labelControl16.TabIndex = 120;
            this.labelControl16.Text = "Dirigente";
            // 
            // m_cTxtDatLavImp
            // 
            this.m_cTxtDatLavImp.EnterMoveNextControl = true;
            this.m_cTxtDatLavImp.Location = new System.Drawing.Point(55, 63);
            this.m_cTxtDatLavImp.Name = "m_cTxtDatLavImp";
            this.m_cTxtDatLavImp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cTxtDatLavImp.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtDatLavImp.Properties.Mask.EditMask = "[A-Z]+.{1,}";
            this.m_cTxtDatLavImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_cTxtDatLavImp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtDatLavImp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtDatLavImp.Size = new System.Drawing.Size(215, 25);
            this.m_cTxtDatLavImp.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(55, 39);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(125, 18);
            this.labelControl15.TabIndex = 119;
            this.labelControl15.Text = "Datore di Lavoro";
            // 
            // m_cTabPLavImp
            // 
            this.m_cTabPLavImp.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.m_cTabPLavImp.Appearance.Header.BorderColor = System.Drawing.Color.Black;
            this.m_cTabPLavImp.Appearance.Header.Options.UseBackColor = true;
            this.m_cTabPLavImp.Appearance.Header.Options.UseBorderColor = true;
            this.m_cTabPLavImp.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_cTabPLavImp.Appearance.PageClient.Options.UseBackColor = true;
            this.m_cTabPLavImp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_cTabPLavImp.Controls.Add(this.pictureBox8);
            this.m_cTabPLavImp.Controls.Add(this.pictureEdit9);
            this.m_cTabPLavImp.Controls.Add(this.pictureEdit10);
            this.m_cTabPLavImp.Controls.Add(this.pictureBox9);
            this.m_cTabPLavImp.Controls.Add(this.pictureBox10);
            this.m_cTabPLavImp.Controls.Add(this.m_cLblDelLav);
            this.m_cTabPLavImp.Controls.Add(this.m_cLblInsLav);
            this.m_cTabPLavImp.Controls.Add(this.m_cGCLavoratori);
            this.m_cTabPLavImp.Name = "m_cTabPLavImp";
            this.m_cTabPLavImp.Size = new System.Drawing.Size(632, 406);
            this.m_cTabPLavImp.Text = "Lavoratori";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(1, 58);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(628, 1);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 120;
            this.pictureBox8.TabStop = false;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(34, 37);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(10, 10);
            this.pictureEdit9.TabIndex = 119;
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(34, 16);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(10, 10);
            this.pictureEdit10.TabIndex = 118;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(12, 31);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(15, 1);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 116;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(27, 17);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(1, 30);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 117;
            this.pictureBox10.TabStop = false;
            // 
            // m_cLblDelLav
            // 
            this.m_cLblDelLav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cLblDelLav.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblDelLav.Appearance.Options.UseFont = true;
            this.m_cLblDelLav.Appearance.Options.UseForeColor = true;
            this.m_cLblDelLav.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cLblDelLav.Location = new System.Drawing.Point(50, 35);
            this.m_cLblDelLav.Name = "m_cLblDelLav";
            this.m_cLblDelLav.Size = new System.Drawing.Size(106, 13);
            this.m_cLblDelLav.TabIndex = 115;
            this.m_cLblDelLav.Text = "Elimina Lavoratore";
            this.m_cLblDelLav.Click += new System.EventHandler(this.m_cLblDelLav_Click);
            // 
            // m_cLblInsLav
            // 
            this.m_cLblInsLav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cLblInsLav.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblInsLav.Appearance.Options.UseFont = true;
            this.m_cLblInsLav.Appearance.Options.UseForeColor = true;
            this.m_cLblInsLav.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cLblInsLav.Location = new System.Drawing.Point(50, 14);
            this.m_cLblInsLav.Name = "m_cLblInsLav";
            this.m_cLblInsLav.Size = new System.Drawing.Size(152, 13);
            this.m_cLblInsLav.TabIndex = 114;
            this.m_cLblInsLav.Text = "Inserisci nuovo Lavoratore";
            this.m_cLblInsLav.Click += new System.EventHandler(this.m_cLblInsLav_Click);
            // 
            // m_cGCLavoratori
            // 
            this.m_cGCLavoratori.EmbeddedNavigator.Name = "";
            this.m_cGCLavoratori.FormsUseDefaultLookAndFeel = false;
            this.m_cGCLavoratori.Location = new System.Drawing.Point(12, 65);
            this.m_cGCLavoratori.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cGCLavoratori.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cGCLavoratori.MainView = this.m_cGVLavoratori;
            this.m_cGCLavoratori.Name = "m_cGCLavoratori";
            this.m_cGCLavoratori.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2});
            this.m_cGCLavoratori.Size = new System.Drawing.Size(610, 325);
            this.m_cGCLavoratori.TabIndex = 113;
            this.m_cGCLavoratori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_cGVLavoratori});
            // 
            // m_cGVLavoratori
            // 
            this.m_cGVLavoratori.Appearance.FixedLine.BackColor = System.Drawing.Color.White;
            this.m_cGVLavoratori.Appearance.FixedLine.BorderColor = System.Drawing.Color.White;
            this.m_cGVLavoratori.Appearance.FixedLine.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.FixedLine.Options.UseBorderColor = true;
            this.m_cGVLavoratori.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cGVLavoratori.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cGVLavoratori.Appearance.FocusedRow.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.FocusedRow.Options.UseForeColor = true;
            this.m_cGVLavoratori.Appearance.GroupPanel.BackColor = System.Drawing.Color.LightGray;
            this.m_cGVLavoratori.Appearance.GroupPanel.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.GroupRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_cGVLavoratori.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.m_cGVLavoratori.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.GroupRow.Options.UseFont = true;
            this.m_cGVLavoratori.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
            this.m_cGVLavoratori.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.DimGray;
            this.m_cGVLavoratori.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.m_cGVLavoratori.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_cGVLavoratori.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.m_cGVLavoratori.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cGVLavoratori.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.m_cGVLavoratori.Appearance.HeaderPanel.Options.UseFont = true;
            this.m_cGVLavoratori.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.m_cGVLavoratori.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cGVLavoratori.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cGVLavoratori.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.m_cGVLavoratori.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.m_cGVLavoratori.Appearance.HorzLine.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.m_cGVLavoratori.Appearance.Row.Options.UseFont = true;
            this.m_cGVLavoratori.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cGVLavoratori.Appearance.SelectedRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cGVLavoratori.Appearance.SelectedRow.Options.UseBackColor = true;
            this.m_cGVLavoratori.Appearance.SelectedRow.Options.UseForeColor = true;
            this.m_cGVLavoratori.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.m_cGVLavoratori.Appearance.VertLine.Options.UseBackColor = true;
            this.m_cGVLavoratori.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cGVLavoratori.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colm_csNome,
            this.colm_csCognome,
            this.colm_csQualifica});
            this.m_cGVLavoratori.GridControl = this.m_cGCLavoratori;
            this.m_cGVLavoratori.Name = "m_cGVLavoratori";
            this.m_cGVLavoratori.OptionsBehavior.Editable = false;
            this.m_cGVLavoratori.OptionsDetail.EnableMasterViewMode = false;
            this.m_cGVLavoratori.OptionsView.ShowGroupPanel = false;
            this.m_cGVLavoratori.DoubleClick += new System.EventHandler(this.m_cGVLavoratori_DoubleClick);
            // 
            // colm_csNome
            // 
            this.colm_csNome.Caption = "Nome";
            this.colm_csNome.FieldName = "m_csNome";
            this.colm_csNome.Name = "colm_csNome";
            this.colm_csNome.Visible = true;
            this.colm_csNome.VisibleIndex = 1;
            // 
            // colm_csCognome
            // 
            this.colm_csCognome.Caption = "Cognome";
            this.colm_csCognome.FieldName = "m_csCognome";
            this.colm_csCognome.Name = "colm_csCognome";
            this.colm_csCognome.Visible = true;
            this.colm_csCognome.VisibleIndex = 0;
            // 
            // colm_csQualifica
            // 
            this.colm_csQualifica.Caption = "Qualifica";
            this.colm_csQualifica.FieldName = "m_csQualifica";
            this.colm_csQualifica.Name = "colm_csQualifica";
            this.colm_csQualifica.Visible = true;
            this.colm_csQualifica.VisibleIndex = 2;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "Esterna",
            "Non Riscaldata"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(554, 607);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 18);
            this.labelControl4.TabIndex = 123;
            this.labelControl4.Text = "Ok";
            // 
            // m_lblPianoAmm
            // 
            this.m_lblPianoAmm.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPianoAmm.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblPianoAmm.Appearance.Options.UseFont = true;
            this.m_lblPianoAmm.Appearance.Options.UseForeColor = true;
            this.m_lblPianoAmm.Location = new System.Drawing.Point(19, 25);
            this.m_lblPianoAmm.Name = "m_lblPianoAmm";
            this.m_lblPianoAmm.Size = new System.Drawing.Size(383, 23);
            this.m_lblPianoAmm.TabIndex = 107;
            this.m_lblPianoAmm.Text = "Dati Identificativi dell\'Impresa e dei Lavoratori";
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnClose.Appearance.Options.UseBackColor = true;
            this.m_cBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnClose.Image")));
            this.m_cBtnClose.Location = new System.Drawing.Point(619, 571);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnClose.TabIndex = 122;
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cBtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnSave.Appearance.Options.UseBackColor = true;
            this.m_cBtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnSave.Image")));
            this.m_cBtnSave.Location = new System.Drawing.Point(549, 571);
            this.m_cBtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cBtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnSave.TabIndex = 121;
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cPnlContent
            // 
            this.m_cPnlContent.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cPnlContent.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.m_cPnlContent.Appearance.Options.UseBackColor = true;
            this.m_cPnlContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlContent.Controls.Add(this.pictureBox1);
            this.m_cPnlContent.Controls.Add(this.pictureBox11);
            this.m_cPnlContent.Controls.Add(this.pictureBox12);
            this.m_cPnlContent.Controls.Add(this.pictureEdit1);
            this.m_cPnlContent.Controls.Add(this.m_cLblDelImp);
            this.m_cPnlContent.Controls.Add(this.pictureEdit6);
            this.m_cPnlContent.Controls.Add(this.m_cLblNewImpr);
            this.m_cPnlContent.Controls.Add(this.m_cLblNewPratica);
            this.m_cPnlContent.Controls.Add(this.m_cListImpr);
            this.m_cPnlContent.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_cPnlContent.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlContent.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlContent.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlContent.Name = "m_cPnlContent";
            this.m_cPnlContent.Size = new System.Drawing.Size(297, 643);
            this.m_cPnlContent.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 155);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(287, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 155;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(17, 93);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(15, 1);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 153;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(32, 73);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(1, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 154;
            this.pictureBox12.TabStop = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(36, 102);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(10, 10);
            this.pictureEdit1.TabIndex = 152;
            // 
            // m_cLblDelImp
            // 
            this.m_cLblDelImp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cLblDelImp.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblDelImp.Appearance.Options.UseFont = true;
            this.m_cLblDelImp.Appearance.Options.UseForeColor = true;
            this.m_cLblDelImp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cLblDelImp.Location = new System.Drawing.Point(52, 98);
            this.m_cLblDelImp.Name = "m_cLblDelImp";
            this.m_cLblDelImp.Size = new System.Drawing.Size(91, 13);
            this.m_cLblDelImp.TabIndex = 151;
            this.m_cLblDelImp.Text = "Elimina Impresa";
            this.m_cLblDelImp.Click += new System.EventHandler(this.m_cLblDelImp_Click);
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(36, 75);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(10, 10);
            this.pictureEdit6.TabIndex = 148;
            // 
            // m_cLblNewImpr
            // 
            this.m_cLblNewImpr.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_cLblNewImpr.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.m_cLblNewImpr.Appearance.Options.UseFont = true;
            this.m_cLblNewImpr.Appearance.Options.UseForeColor = true;
            this.m_cLblNewImpr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_cLblNewImpr.Location = new System.Drawing.Point(52, 70);
            this.m_cLblNewImpr.Name = "m_cLblNewImpr";
            this.m_cLblNewImpr.Size = new System.Drawing.Size(86, 13);
            this.m_cLblNewImpr.TabIndex = 147;
            this.m_cLblNewImpr.Text = "Nuova Impresa";
            this.m_cLblNewImpr.Click += new System.EventHandler(this.m_cLblNewImpr_Click);
            // 
            // m_cLblNewPratica
            // 
            this.m_cLblNewPratica.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cLblNewPratica.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_cLblNewPratica.Appearance.Options.UseFont = true;
            this.m_cLblNewPratica.Appearance.Options.UseForeColor = true;
            this.m_cLblNewPratica.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.m_cLblNewPratica.Location = new System.Drawing.Point(17, 25);
            this.m_cLblNewPratica.Name = "m_cLblNewPratica";
            this.m_cLblNewPratica.Size = new System.Drawing.Size(140, 23);
            this.m_cLblNewPratica.TabIndex = 145;
            this.m_cLblNewPratica.Text = "Archivio Imprese";
            // 
            // m_cListImpr
            // 
            this.m_cListImpr.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cListImpr.Appearance.Options.UseFont = true;
            this.m_cListImpr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cListImpr.DisplayMember = "m_csRagSoc";
            this.m_cListImpr.LeftCoord = 0;
            this.m_cListImpr.Location = new System.Drawing.Point(7, 162);
            this.m_cListImpr.Name = "m_cListImpr";
            this.m_cListImpr.Size = new System.Drawing.Size(283, 399);
            this.m_cListImpr.TabIndex = 7;
            this.m_cListImpr.ValueMember = "This";
            this.m_cListImpr.Click += new System.EventHandler(this.m_cListImpr_Click);
            // 
            // MSImpresFrm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 643);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MSImpresFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Dati Identificativi dell\'Impresa e dei Lavoratori";
            this.Load += new System.EventHandler(this.MSImpresFrm_Load);
            this.Shown += new System.EventHandler(this.MSImpresFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlHost)).EndInit();
            this.m_cPnlHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlLeft)).EndInit();
            this.m_cPnlLeft.ResumeLayout(false);
            this.m_cPnlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTabCtr)).EndInit();
            this.m_cTabCtr.ResumeLayout(false);
            this.m_cTabPImpresa.ResumeLayout(false);
            this.m_cTabPImpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtClasInailImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCatIstatImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRegImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtFaxImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtTelImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtProvImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtCittaImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtIndImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRagSocImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtSetProdImp.Properties)).EndInit();
            this.m_cTabPRespImp.ResumeLayout(false);
            this.m_cTabPRespImp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtMedCompImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRLSImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtSPPImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtRespImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtPrepImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtDirigImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtDatLavImp.Properties)).EndInit();
            this.m_cTabPLavImp.ResumeLayout(false);
            this.m_cTabPLavImp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGCLavoratori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cGVLavoratori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlContent)).EndInit();
            this.m_cPnlContent.ResumeLayout(false);
            this.m_cPnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cListImpr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl m_cPnlMain;
        private DevExpress.XtraEditors.PanelControl m_cPnlHost;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton m_cBtnClose;
        private DevExpress.XtraEditors.SimpleButton m_cBtnSave;
        private DevExpress.XtraEditors.PanelControl m_cPnlLeft;
        private DevExpress.XtraTab.XtraTabControl m_cTabCtr;
        private DevExpress.XtraTab.XtraTabPage m_cTabPImpresa;
        private DevExpress.XtraEditors.TextEdit m_cTxtClasInailImp;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit m_cTxtCatIstatImp;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit m_cTxtRegImp;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit m_cTxtFaxImp;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit m_cTxtTelImp;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit m_cTxtProvImp;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit m_cTxtCittaImp;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit m_cTxtIndImp;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit m_cTxtRagSocImp;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit m_cTxtSetProdImp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage m_cTabPRespImp;
        private DevExpress.XtraEditors.TextEdit m_cTxtMedCompImp;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit m_cTxtRLSImp;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit m_cTxtSPPImp;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit m_cTxtRespImp;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit m_cTxtPrepImp;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit m_cTxtDirigImp;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit m_cTxtDatLavImp;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraTab.XtraTabPage m_cTabPLavImp;
        private System.Windows.Forms.PictureBox pictureBox8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private DevExpress.XtraEditors.LabelControl m_cLblDelLav;
        private DevExpress.XtraEditors.LabelControl m_cLblInsLav;
        private DevExpress.XtraGrid.GridControl m_cGCLavoratori;
        private DevExpress.XtraGrid.Views.Grid.GridView m_cGVLavoratori;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csNome;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csCognome;
        private DevExpress.XtraGrid.Columns.GridColumn colm_csQualifica;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.LabelControl m_lblPianoAmm;
        public DevExpress.XtraEditors.PanelControl m_cPnlContent;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl m_cLblDelImp;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.LabelControl m_cLblNewImpr;
        private DevExpress.XtraEditors.LabelControl m_cLblNewPratica;
        private DevExpress.XtraEditors.ListBoxControl m_cListImpr;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
}
