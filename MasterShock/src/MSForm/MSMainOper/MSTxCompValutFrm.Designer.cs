using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MasterShock.MSForm.MSMainOper
{
    partial class MSTxCompValutFrm: DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ge è vero, eliminare le risorse gestite; in caso contrario, eliminare solo le risorse non gestite.</param>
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
        /// Metodo necessario per il supporto della finestra di progettazione. BSogna riempire il contenuto con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSTxCompValutFrm));
            this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.m_cTXTextCtr = new AxTx4oleLib.AxTXTextControl();
            this.m_cTXStatusBar = new AxTx4oleLib.AxTXStatusBar();
            this.m_cTXBtnBar = new AxTx4oleLib.AxTXButtonBar();
            this.m_cPnlOper = new DevExpress.XtraEditors.PanelControl();
            this.m_cBtnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_cBtnAnn = new DevExpress.XtraEditors.SimpleButton();
            this.m_cMainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_cMenuFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMenuChar = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMenuPar = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cMenuMod = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMenuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMeniPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cMenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.m_cSubMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
            this.m_cPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTXTextCtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTXStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTXBtnBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlOper)).BeginInit();
            this.m_cPnlOper.SuspendLayout();
            this.m_cMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_cPnlMain
            // 
            this.m_cPnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.m_cPnlMain.Appearance.Options.UseBackColor = true;
            this.m_cPnlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlMain.Controls.Add(this.m_cTXTextCtr);
            this.m_cPnlMain.Controls.Add(this.m_cTXStatusBar);
            this.m_cPnlMain.Controls.Add(this.m_cTXBtnBar);
            this.m_cPnlMain.Controls.Add(this.m_cPnlOper);
            this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlMain.Name = "m_cPnlMain";
            this.m_cPnlMain.Size = new System.Drawing.Size(1016, 734);
            this.m_cPnlMain.TabIndex = 0;
            // 
            // m_cTXTextCtr
            // 
            this.m_cTXTextCtr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cTXTextCtr.Location = new System.Drawing.Point(4, 82);
            this.m_cTXTextCtr.Name = "m_cTXTextCtr";
            this.m_cTXTextCtr.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_cTXTextCtr.OcxState")));
            this.m_cTXTextCtr.Size = new System.Drawing.Size(1008, 624);
            this.m_cTXTextCtr.TabIndex = 21;
            // 
            // m_cTXStatusBar
            // 
            this.m_cTXStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_cTXStatusBar.Location = new System.Drawing.Point(3, 712);
            this.m_cTXStatusBar.Name = "m_cTXStatusBar";
            this.m_cTXStatusBar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_cTXStatusBar.OcxState")));
            this.m_cTXStatusBar.Size = new System.Drawing.Size(1010, 19);
            this.m_cTXStatusBar.TabIndex = 20;
            // 
            // m_cTXBtnBar
            // 
            this.m_cTXBtnBar.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.m_cTXBtnBar.Location = new System.Drawing.Point(3, 48);
            this.m_cTXBtnBar.Name = "m_cTXBtnBar";
            this.m_cTXBtnBar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_cTXBtnBar.OcxState")));
            this.m_cTXBtnBar.Size = new System.Drawing.Size(1007, 28);
            this.m_cTXBtnBar.TabIndex = 19;
            // 
            // m_cPnlOper
            // 
            this.m_cPnlOper.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlOper.Controls.Add(this.m_cBtnStampa);
            this.m_cPnlOper.Controls.Add(this.m_cBtnSave);
            this.m_cPnlOper.Controls.Add(this.m_cBtnAnn);
            this.m_cPnlOper.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_cPnlOper.Location = new System.Drawing.Point(3, 3);
            this.m_cPnlOper.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlOper.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlOper.Name = "m_cPnlOper";
            this.m_cPnlOper.Size = new System.Drawing.Size(1010, 39);
            this.m_cPnlOper.TabIndex = 18;
            // 
            // m_cBtnStampa
            // 
            this.m_cBtnStampa.Location = new System.Drawing.Point(128, 8);
            this.m_cBtnStampa.Name = "m_cBtnStampa";
            this.m_cBtnStampa.Size = new System.Drawing.Size(75, 23);
            this.m_cBtnStampa.TabIndex = 4;
            this.m_cBtnStampa.Text = "Stampa";
            this.m_cBtnStampa.Click += new System.EventHandler(this.m_cBtnStampa_Click);
            // 
            // m_cBtnSave
            // 
            this.m_cBtnSave.Location = new System.Drawing.Point(5, 8);
            this.m_cBtnSave.Name = "m_cBtnSave";
            this.m_cBtnSave.Size = new System.Drawing.Size(75, 23);
            this.m_cBtnSave.TabIndex = 3;
            this.m_cBtnSave.Text = "Salva";
            this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // m_cBtnAnn
            // 
            this.m_cBtnAnn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.m_cBtnAnn.Location = new System.Drawing.Point(926, 9);
            this.m_cBtnAnn.Name = "m_cBtnAnn";
            this.m_cBtnAnn.Size = new System.Drawing.Size(75, 23);
            this.m_cBtnAnn.TabIndex = 1;
            this.m_cBtnAnn.Text = "Chiudi";
            this.m_cBtnAnn.Click += new System.EventHandler(this.m_cBtnAnn_Click);
            // 
            // m_cMainMenu
            // 
            this.m_cMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cMenuFormat,
            this.m_cMenuMod,
            this.m_cMenuFile});
            this.m_cMainMenu.Name = "m_cMainMenu";
            this.m_cMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.m_cMainMenu.Size = new System.Drawing.Size(130, 70);
            // 
            // m_cMenuFormat
            // 
            this.m_cMenuFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cSubMenuChar,
            this.m_cSubMenuPar});
            this.m_cMenuFormat.Name = "m_cMenuFormat";
            this.m_cMenuFormat.Size = new System.Drawing.Size(129, 22);
            this.m_cMenuFormat.Text = "Formatta";
            // 
            // m_cSubMenuChar
            // 
            this.m_cSubMenuChar.Name = "m_cSubMenuChar";
            this.m_cSubMenuChar.Size = new System.Drawing.Size(133, 22);
            this.m_cSubMenuChar.Text = "Carattere";
            this.m_cSubMenuChar.Click += new System.EventHandler(this.m_cSubMenuChar_Click);
            // 
            // m_cSubMenuPar
            // 
            this.m_cSubMenuPar.Name = "m_cSubMenuPar";
            this.m_cSubMenuPar.Size = new System.Drawing.Size(133, 22);
            this.m_cSubMenuPar.Text = "Paragrafo";
            this.m_cSubMenuPar.Click += new System.EventHandler(this.m_cSubMenuPar_Click);
            // 
            // m_cMenuMod
            // 
            this.m_cMenuMod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cSubMenuCut,
            this.m_cSubMenuCopy,
            this.m_cSubMeniPaste});
            this.m_cMenuMod.Name = "m_cMenuMod";
            this.m_cMenuMod.Size = new System.Drawing.Size(129, 22);
            this.m_cMenuMod.Text = "Modifica";
            // 
            // m_cSubMenuCut
            // 
            this.m_cSubMenuCut.Name = "m_cSubMenuCut";
            this.m_cSubMenuCut.Size = new System.Drawing.Size(116, 22);
            this.m_cSubMenuCut.Text = "Taglia";
            this.m_cSubMenuCut.Click += new System.EventHandler(this.m_cSubMenuCut_Click);
            // 
            // m_cSubMenuCopy
            // 
            this.m_cSubMenuCopy.Name = "m_cSubMenuCopy";
            this.m_cSubMenuCopy.Size = new System.Drawing.Size(116, 22);
            this.m_cSubMenuCopy.Text = "Copia";
            this.m_cSubMenuCopy.Click += new System.EventHandler(this.m_cSubMenuCopy_Click);
            // 
            // m_cSubMeniPaste
            // 
            this.m_cSubMeniPaste.Name = "m_cSubMeniPaste";
            this.m_cSubMeniPaste.Size = new System.Drawing.Size(116, 22);
            this.m_cSubMeniPaste.Text = "Incolla";
            this.m_cSubMeniPaste.Click += new System.EventHandler(this.m_cSubMeniPaste_Click);
            // 
            // m_cMenuFile
            // 
            this.m_cMenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_cSubMenuOpen,
            this.m_cSubMenuSave});
            this.m_cMenuFile.Name = "m_cMenuFile";
            this.m_cMenuFile.Size = new System.Drawing.Size(129, 22);
            this.m_cMenuFile.Text = "File";
            // 
            // m_cSubMenuOpen
            // 
            this.m_cSubMenuOpen.Name = "m_cSubMenuOpen";
            this.m_cSubMenuOpen.Size = new System.Drawing.Size(111, 22);
            this.m_cSubMenuOpen.Text = "Apri";
            this.m_cSubMenuOpen.Click += new System.EventHandler(this.m_cSubMenuOpen_Click);
            // 
            // m_cSubMenuSave
            // 
            this.m_cSubMenuSave.Name = "m_cSubMenuSave";
            this.m_cSubMenuSave.Size = new System.Drawing.Size(111, 22);
            this.m_cSubMenuSave.Text = "Salva";
            this.m_cSubMenuSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
            // 
            // MSTxCompValutFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.ContextMenuStrip = this.m_cMainMenu;
            this.ControlBox = false;
            this.Controls.Add(this.m_cPnlMain);
            this.Name = "MSTxCompValutFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MasterShock - Compilazione Valutazione";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MSTxCompValut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
            this.m_cPnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cTXTextCtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTXStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cTXBtnBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlOper)).EndInit();
            this.m_cPnlOper.ResumeLayout(false);
            this.m_cMainMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl m_cPnlMain;
        public AxTx4oleLib.AxTXTextControl m_cTXTextCtr;
        private AxTx4oleLib.AxTXStatusBar m_cTXStatusBar;
        private AxTx4oleLib.AxTXButtonBar m_cTXBtnBar;
        private DevExpress.XtraEditors.PanelControl m_cPnlOper;
        private DevExpress.XtraEditors.SimpleButton m_cBtnStampa;
        private DevExpress.XtraEditors.SimpleButton m_cBtnSave;
        private DevExpress.XtraEditors.SimpleButton m_cBtnAnn;
        private ContextMenuStrip m_cMainMenu;
        private ToolStripMenuItem m_cMenuFormat;
        private ToolStripMenuItem m_cSubMenuChar;
        private ToolStripMenuItem m_cSubMenuPar;
        private ToolStripMenuItem m_cMenuMod;
        private ToolStripMenuItem m_cSubMenuCut;
        private ToolStripMenuItem m_cSubMenuCopy;
        private ToolStripMenuItem m_cSubMeniPaste;
        private ToolStripMenuItem m_cMenuFile;
        private ToolStripMenuItem m_cSubMenuOpen;
        private ToolStripMenuItem m_cSubMenuSave;
    }
}
