namespace MasterShock.MSForm.MSImpresa
{
    partial class MSQualifFrm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSQualifFrm));
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.m_cTxtNome = new DevExpress.XtraEditors.TextEdit();
            this.m_lblPianoAmm = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).BeginInit();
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
            this.m_cPnlMain.Controls.Add(this.labelControl5);
            this.m_cPnlMain.Controls.Add(this.labelControl4);
            this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
            this.m_cPnlMain.Controls.Add(this.m_cBtnSave);
            this.m_cPnlMain.Controls.Add(this.labelControl11);
            this.m_cPnlMain.Controls.Add(this.m_cTxtNome);
            this.m_cPnlMain.Controls.Add(this.m_lblPianoAmm);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(403, 184);
            this.m_cPnlMain.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(334, 157);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 18);
            this.labelControl5.TabIndex = 134;
            this.labelControl5.Text = "Annulla";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(277, 157);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 18);
            this.labelControl4.TabIndex = 132;
            this.labelControl4.Text = "Ok";
            // 
            // m_cBtnClose
            // 
            this.m_cBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnClose.Appearance.Options.UseBackColor = true;
            this.m_cBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnClose.Image")));
            this.m_cBtnClose.Location = new System.Drawing.Point(345, 121);
            this.m_cBtnClose.Name = "m_cBtnClose";
            this.m_cBtnClose.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnClose.TabIndex = 133;
            this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cBtnSave.Appearance.Options.UseBackColor = true;
            this.m_cBtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.m_cBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnSave.Image")));
            this.m_cBtnSave.Location = new System.Drawing.Point(271, 121);
            this.m_cBtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cBtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(32, 32);
            this.m_cBtnSave.TabIndex = 131;
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(44, 79);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(68, 18);
            this.labelControl11.TabIndex = 130;
            this.labelControl11.Text = "Qualifica";
            // 
            // m_cTxtNome
            // 
            this.m_cTxtNome.EnterMoveNextControl = true;
            this.m_cTxtNome.Location = new System.Drawing.Point(118, 76);
            this.m_cTxtNome.Name = "m_cTxtNome";
            this.m_cTxtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.m_cTxtNome.Properties.Appearance.Options.UseFont = true;
            this.m_cTxtNome.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_cTxtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_cTxtNome.Size = new System.Drawing.Size(204, 25);
            this.m_cTxtNome.TabIndex = 129;
            // 
            // m_lblPianoAmm
            // 
            this.m_lblPianoAmm.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.m_lblPianoAmm.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
            this.m_lblPianoAmm.Appearance.Options.UseFont = true;
            this.m_lblPianoAmm.Appearance.Options.UseForeColor = true;
            this.m_lblPianoAmm.Location = new System.Drawing.Point(12, 12);
            this.m_lblPianoAmm.Name = "m_lblPianoAmm";
            this.m_lblPianoAmm.Size = new System.Drawing.Size(262, 23);
            this.m_lblPianoAmm.TabIndex = 127;
            this.m_lblPianoAmm.Text = "Dati Identificativi della Qualifica";
            // 
            // MSQualifFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 184);
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.Name = "MSQualifFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Dati della Qualifica";
            this.Load += new System.EventHandler(this.MSQualifFrm_Load);
            this.Shown += new System.EventHandler(this.MSQualifFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            this.m_cPnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl m_cPnlMain;
        private DevExpress.XtraEditors.LabelControl m_lblPianoAmm;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit m_cTxtNome;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton m_cBtnClose;
        private DevExpress.XtraEditors.SimpleButton m_cBtnSave;
    }
}
