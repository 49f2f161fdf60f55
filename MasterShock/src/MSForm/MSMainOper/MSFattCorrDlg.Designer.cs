namespace MasterShock.MSForm.MSMainOper
{
    partial class MSFattCorrDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSFattCorrDlg));
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTreeFattCorr = new DevExpress.XtraTreeList.TreeList();
            this.colm_csNome = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colm_dFattore = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colm_csNote = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_lblPianoAmm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTreeFattCorr)).BeginInit();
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
            this.m_cPnlMain.Controls.Add(this.labelControl1);
            this.m_cPnlMain.Controls.Add(this.m_cTreeFattCorr);
            this.m_cPnlMain.Controls.Add(this.m_lblPianoAmm);
            this.m_cPnlMain.Controls.Add(this.labelControl5);
            this.m_cPnlMain.Controls.Add(this.labelControl4);
            this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
            this.m_cPnlMain.Controls.Add(this.m_cBtnSave);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(598, 473);
            this.m_cPnlMain.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl1.Location = new System.Drawing.Point(26, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(305, 13);
            this.labelControl1.TabIndex = 172;
            this.labelControl1.Text = "Seleziona il fattore correttivo da applicare all'attrezzo";
            // 
            // m_cTreeFattCorr
            // 
            this.m_cTreeFattCorr.Appearance.FixedLine.BackColor = System.Drawing.Color.White;
            this.m_cTreeFattCorr.Appearance.FixedLine.BorderColor = System.Drawing.Color.White;
            this.m_cTreeFattCorr.Appearance.FixedLine.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Appearance.FixedLine.Options.UseBorderColor = true;
            this.m_cTreeFattCorr.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cTreeFattCorr.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cTreeFattCorr.Appearance.FocusedRow.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Appearance.FocusedRow.Options.UseForeColor = true;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.BackColor = System.Drawing.Color.DarkGray;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.DimGray;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.DarkGray;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.m_cTreeFattCorr.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.White;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.Options.UseFont = true;
            this.m_cTreeFattCorr.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.m_cTreeFattCorr.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cTreeFattCorr.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cTreeFattCorr.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.m_cTreeFattCorr.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.m_cTreeFattCorr.Appearance.HorzLine.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.m_cTreeFattCorr.Appearance.Row.Options.UseFont = true;
            this.m_cTreeFattCorr.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(231)))), ((int)(((byte)(232)))));
            this.m_cTreeFattCorr.Appearance.SelectedRow.ForeColor = System.Drawing.Color.DimGray;
            this.m_cTreeFattCorr.Appearance.SelectedRow.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Appearance.SelectedRow.Options.UseForeColor = true;
            this.m_cTreeFattCorr.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.m_cTreeFattCorr.Appearance.VertLine.Options.UseBackColor = true;
            this.m_cTreeFattCorr.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colm_csNome,
            this.colm_dFattore,
            this.colm_csNote});
            this.m_cTreeFattCorr.Location = new System.Drawing.Point(26, 81);
            this.m_cTreeFattCorr.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cTreeFattCorr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cTreeFattCorr.Name = "m_cTreeFattCorr";
            this.m_cTreeFattCorr.OptionsBehavior.Editable = false;
            this.m_cTreeFattCorr.ParentFieldName = "m_nAntenato";
            this.m_cTreeFattCorr.Size = new System.Drawing.Size(548, 316);
            this.m_cTreeFattCorr.TabIndex = 133;
            this.m_cTreeFattCorr.DoubleClick += new System.EventHandler(this.m_cTreeFattCorr_DoubleClick);
            // 
            // colm_csNome
            // 
            this.colm_csNome.Caption = "Nome";
            this.colm_csNome.FieldName = "m_csNome";
            this.colm_csNome.Name = "colm_csNome";
            this.colm_csNome.Visible = true;
            this.colm_csNome.VisibleIndex = 0;
            this.colm_csNome.Width = 178;
            // 
            // colm_dFattore
            // 
            this.colm_dFattore.Caption = "Fattore";
            this.colm_dFattore.FieldName = "m_dFattore";
            this.colm_dFattore.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colm_dFattore.Name = "colm_dFattore";
            this.colm_dFattore.Visible = true;
            this.colm_dFattore.VisibleIndex = 1;
            this.colm_dFattore.Width = 67;
            // 
            // colm_csNote
            // 
            this.colm_csNote.Caption = "Note";
            this.colm_csNote.FieldName = "m_csNote";
            this.colm_csNote.Name = "colm_csNote";
            this.colm_csNote.Visible = true;
            this.colm_csNote.VisibleIndex = 2;
            this.colm_csNote.Width = 286;
            // 
            // m_lblPianoAmm
            // 
            this.m_lblPianoAmm.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPianoAmm.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblPianoAmm.Appearance.Options.UseFont = true;
            this.m_lblPianoAmm.Appearance.Options.UseForeColor = true;
            this.m_lblPianoAmm.Location = new System.Drawing.Point(12, 9);
            this.m_lblPianoAmm.Name = "m_lblPianoAmm";
            this.m_lblPianoAmm.Size = new System.Drawing.Size(133, 23);
            this.m_lblPianoAmm.TabIndex = 131;
            this.m_lblPianoAmm.Text = "Fattori Correttivi";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(527, 447);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 18);
            this.labelControl5.TabIndex = 128;
            this.labelControl5.Text = "Annulla";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(474, 447);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 18);
            this.labelControl4.TabIndex = 127;
            this.labelControl4.Text = "Ok";
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnClose.Appearance.Options.UseBackColor = true;
            this.m_cBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnClose.Image")));
            this.m_cBtnClose.Location = new System.Drawing.Point(539, 411);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnClose.TabIndex = 3;
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cBtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnSave.Appearance.Options.UseBackColor = true;
            this.m_cBtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnSave.Image")));
            this.m_cBtnSave.Location = new System.Drawing.Point(468, 411);
            this.m_cBtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cBtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnSave.TabIndex = 2;
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // MSFattCorrDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 473);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(604, 505);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(604, 505);
            this.Name = "MSFattCorrDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Fattore Correttivo";
            this.Load += new System.EventHandler(this.MSFattCorrDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTreeFattCorr)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl m_cPnlMain;
        private DevExpress.XtraEditors.LabelControl m_lblPianoAmm;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton m_cBtnClose;
        private DevExpress.XtraEditors.SimpleButton m_cBtnSave;
        private DevExpress.XtraTreeList.TreeList m_cTreeFattCorr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colm_csNome;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colm_dFattore;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colm_csNote;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
