/*
 * Lets the user edit a tblValutazione's name and optional qualifica, then save it and optionally
 * link it to the matching workers. On Load, the qualifica lookup is filled from the workers of the
 * current impresa, and the record's current values are shown. Save validates the name, writes both
 * fields, saves the record and makes it the global current valutazione. If a qualifica was chosen,
 * Save then asks whether to add every worker with it. Callers read BValid after the form closes to
 * learn whether the save succeeded.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using MasterShock.MSDb;
using MasterShock.MSSupport;
using MasterShock.MSForm.MSMainOper.MSMng;
using MasterShock.MSForm.MSImpresa.MSImpresaMng;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace MasterShock.MSForm.MSMainOper
{
	public class MSSchedaFrm : DevExpress.XtraEditors.XtraForm
	{
		#region Properties

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl m_cPnlMain;
		private DevExpress.XtraEditors.LabelControl m_cLblSch;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton m_cBtnClose;
		private DevExpress.XtraEditors.SimpleButton m_cBtnSave;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit m_cTxtNome;
		private DevExpress.XtraEditors.LookUpEdit m_cLKQualif;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SimpleButton m_cBtnResetQlf;
		private DevExpress.Xpo.XPView xpView1;

		/// <summary>
		/// Set to true only by a successful save; every close path (button, Escape) leaves it
		/// false.
		/// </summary>
		private bool m_bValid = false;
		private tblValutazione m_cValutazione;

		#endregion

		#region Constructors

		public MSSchedaFrm(tblValutazione cValutazione)
		{
			if (cValutazione == null) return;
			m_cValutazione = cValutazione;

			InitializeComponent();
		}

		#endregion


		#region Protected Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Code Generated Designer

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSSchedaFrm));
			this.m_cPnlMain = new DevExpress.XtraEditors.PanelControl();
			this.m_cBtnResetQlf = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.m_cLKQualif = new DevExpress.XtraEditors.LookUpEdit();
			this.xpView1 = new DevExpress.Xpo.XPView();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.m_cTxtNome = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.m_cBtnClose = new DevExpress.XtraEditors.SimpleButton();
			this.m_cBtnSave = new DevExpress.XtraEditors.SimpleButton();
			this.m_cLblSch = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).BeginInit();
			this.m_cPnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_cLKQualif.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xpView1)).BeginInit();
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
			this.m_cPnlMain.Controls.Add(this.m_cBtnResetQlf);
			this.m_cPnlMain.Controls.Add(this.labelControl6);
			this.m_cPnlMain.Controls.Add(this.labelControl3);
			this.m_cPnlMain.Controls.Add(this.m_cLKQualif);
			this.m_cPnlMain.Controls.Add(this.labelControl2);
			this.m_cPnlMain.Controls.Add(this.m_cTxtNome);
			this.m_cPnlMain.Controls.Add(this.labelControl1);
			this.m_cPnlMain.Controls.Add(this.labelControl5);
			this.m_cPnlMain.Controls.Add(this.labelControl4);
			this.m_cPnlMain.Controls.Add(this.m_cBtnClose);
			this.m_cPnlMain.Controls.Add(this.m_cBtnSave);
			this.m_cPnlMain.Controls.Add(this.m_cLblSch);
			this.m_cPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_cPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.m_cPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
			this.m_cPnlMain.Location = new System.Drawing.Point(0, 0);
			this.m_cPnlMain.Name = "m_cPnlMain";
			this.m_cPnlMain.Size = new System.Drawing.Size(549, 294);
			this.m_cPnlMain.TabIndex = 0;
			// 
			// m_cBtnResetQlf
			// 
			this.m_cBtnResetQlf.Location = new System.Drawing.Point(391, 178);
			this.m_cBtnResetQlf.Name = "m_cBtnResetQlf";
			this.m_cBtnResetQlf.Size = new System.Drawing.Size(75, 23);
			this.m_cBtnResetQlf.TabIndex = 204;
			this.m_cBtnResetQlf.Text = "Pulisci Campo";
			this.m_cBtnResetQlf.Click += new System.EventHandler(this.m_cBtnResetQlf_Click);
			// 
			// labelControl6
			// 
			this.labelControl6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Appearance.Options.UseForeColor = true;
			this.labelControl6.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelControl6.Location = new System.Drawing.Point(33, 64);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(466, 13);
			this.labelControl6.TabIndex = 203;
			this.labelControl6.Text = "Lasciare il campo vuoto se non si desidera associare la scheda a nessun lavoratore" +
    "";
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			this.labelControl3.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelControl3.Location = new System.Drawing.Point(33, 45);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(396, 13);
			this.labelControl3.TabIndex = 202;
			this.labelControl3.Text = "Selezionare la qualifica dei lavoratori a cui si vuole associare la scheda";
			// 
			// m_cLKQualif
			// 
			this.m_cLKQualif.EnterMoveNextControl = true;
			this.m_cLKQualif.Location = new System.Drawing.Point(166, 177);
			this.m_cLKQualif.Name = "m_cLKQualif";
			this.m_cLKQualif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.m_cLKQualif.Properties.Appearance.Options.UseFont = true;
			this.m_cLKQualif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_cLKQualif.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Qualifica", "Qualifica", 72, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None)});
			this.m_cLKQualif.Properties.DataSource = this.xpView1;
			this.m_cLKQualif.Properties.DisplayMember = "Qualifica";
			this.m_cLKQualif.Properties.NullText = "";
			this.m_cLKQualif.Properties.ValueMember = "QualificaId";
			this.m_cLKQualif.Size = new System.Drawing.Size(219, 24);
			this.m_cLKQualif.TabIndex = 1;
			// 
			// xpView1
			// 
			this.xpView1.ObjectType = typeof(MasterShock.MSDb.tblLavoratore);
			this.xpView1.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] {
            new DevExpress.Xpo.ViewProperty("QualificaId", DevExpress.Xpo.SortDirection.None, "[m_cQualifica]", false, true),
            new DevExpress.Xpo.ViewProperty("Qualifica", DevExpress.Xpo.SortDirection.None, "[m_csQualifica]", false, true)});
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Location = new System.Drawing.Point(20, 180);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(139, 18);
			this.labelControl2.TabIndex = 200;
			this.labelControl2.Text = "Associa a qualifica";
			// 
			// m_cTxtNome
			// 
			this.m_cTxtNome.EnterMoveNextControl = true;
			this.m_cTxtNome.Location = new System.Drawing.Point(166, 116);
			this.m_cTxtNome.Name = "m_cTxtNome";
			this.m_cTxtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_cTxtNome.Properties.Appearance.Options.UseFont = true;
			this.m_cTxtNome.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.m_cTxtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_cTxtNome.Size = new System.Drawing.Size(300, 25);
			this.m_cTxtNome.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(129)))), ((int)(((byte)(129)))));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(116, 119);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(43, 18);
			this.labelControl1.TabIndex = 199;
			this.labelControl1.Text = "Nome";
			// 
			// labelControl5
			// 
			this.labelControl5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.Appearance.Options.UseForeColor = true;
			this.labelControl5.Location = new System.Drawing.Point(483, 264);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(56, 18);
			this.labelControl5.TabIndex = 196;
			this.labelControl5.Text = "Annulla";
			// 
			// labelControl4
			// 
			this.labelControl4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Appearance.Options.UseForeColor = true;
			this.labelControl4.Location = new System.Drawing.Point(428, 264);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(21, 18);
			this.labelControl4.TabIndex = 195;
			this.labelControl4.Text = "Ok";
			// 
			// m_cBtnClose
			// 
			this.m_cBtnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.m_cBtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.m_cBtnClose.Appearance.Options.UseBackColor = true;
			this.m_cBtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.m_cBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnClose.Image")));
			this.m_cBtnClose.Location = new System.Drawing.Point(494, 228);
			this.m_cBtnClose.Name = "m_cBtnClose";
			this.m_cBtnClose.Size = new System.Drawing.Size(32, 32);
			this.m_cBtnClose.TabIndex = 3;
			this.m_cBtnClose.Click += new System.EventHandler(this.m_cBtnClose_Click);
			// 
			// m_cBtnSave
			// 
			this.m_cBtnSave.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.m_cBtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.m_cBtnSave.Appearance.Options.UseBackColor = true;
			this.m_cBtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.m_cBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("m_cBtnSave.Image")));
			this.m_cBtnSave.Location = new System.Drawing.Point(424, 228);
			this.m_cBtnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.m_cBtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
			this.m_cBtnSave.Name = "m_cBtnSave";
			this.m_cBtnSave.Size = new System.Drawing.Size(32, 32);
			this.m_cBtnSave.TabIndex = 2;
			this.m_cBtnSave.Click += new System.EventHandler(this.m_cBtnSave_Click);
			// 
			// m_cLblSch
			// 
			this.m_cLblSch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.m_cLblSch.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.m_cLblSch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(75)))), ((int)(((byte)(56)))));
			this.m_cLblSch.Appearance.Options.UseFont = true;
			this.m_cLblSch.Appearance.Options.UseForeColor = true;
			this.m_cLblSch.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.m_cLblSch.Location = new System.Drawing.Point(12, 16);
			this.m_cLblSch.Name = "m_cLblSch";
			this.m_cLblSch.Size = new System.Drawing.Size(176, 23);
			this.m_cLblSch.TabIndex = 175;
			this.m_cLblSch.Text = "Modifica Dati Scheda";
			// 
			// MSSchedaFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(549, 294);
			this.ControlBox = false;
			this.Controls.Add(this.m_cPnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MSSchedaFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MasterShock - Modifica Dati Scheda";
			this.Load += new System.EventHandler(this.MSSchedaFrm_Load);
			this.Shown += new System.EventHandler(this.MSSchedaFrm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.m_cPnlMain)).EndInit();
			this.m_cPnlMain.ResumeLayout(false);
			this.m_cPnlMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_cLKQualif.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xpView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_cTxtNome.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Public Propierties

		/// <summary>
		/// Result flag for the caller, read after the form closes.
		/// </summary>
		public bool BValid
		{
			get
			{
				return this.m_bValid;
			}
			set
			{
				this.m_bValid = value;
			}
		}

		#endregion

		#region Private Methods

		private void GestClose()
		{
			this.m_bValid = false;
			this.Close();
		}

		#endregion

		#region Control Events

		private void m_cBtnClose_Click(object sender, EventArgs e)
		{
			GestClose();
		}

		/// <summary>
		/// Only the name field is checked; the qualifica may stay empty.
		/// </summary>
		private bool VerCampi()
		{
			MSValidateCampo cVerCampi = new MSValidateCampo();

			if (!cVerCampi.ValCampo(this.m_cTxtNome)) return false;

			return true;
		}

		/// <summary>
		/// Returns false if either argument is null, the worker query fails or yields null, or the
		/// link step fails.
		/// </summary>
		private bool AssSchedaToLavoratori(tblValutazione cValut, tblQualifica cQualif)
		{
			if (cValut == null) return false;
			if (cQualif == null) return false;

			MSImpresaMng cImpresaMng = new MSImpresaMng();
			XPCollection<tblLavoratore> cLavColl = null;

			if (!cImpresaMng.GetLavoratoriByQualif(cQualif, out cLavColl)) return false;

			if (cLavColl == null) return false;

			MSValutazMng cValutMng = new MSValutazMng();

			if (!cValutMng.AddLavoratoriToValut(cLavColl, cValut)) return false;

			return true;
		}

		/// <summary>
		/// Replaces the designer's xpView1 source with a view over active workers of
		/// Program.g_Document.CCurImpresa. Both properties are grouped, so each qualifica appears
		/// once rather than once per worker, sorted ascending.
		/// </summary>
		private bool InitXPViewQualif()
		{
			try
			{
				XPView xpView = new XPView(Session.DefaultSession, typeof(tblLavoratore));
				xpView.Properties.AddRange(new ViewProperty[] {
				new ViewProperty("QualificaId", SortDirection.Ascending, "m_cQualifica", true, true),
				new ViewProperty("Qualifica", SortDirection.Ascending, "m_csQualifica", true, true)});

				MSImpresaMng cImpresaMng = new MSImpresaMng();

				CriteriaOperator critLavo = cImpresaMng.GetCritLavotByImpresa(Program.g_Document.CCurImpresa, tblLavoratore.cStato.Attivo);
				xpView.Criteria = critLavo;

				this.m_cLKQualif.Properties.DataSource = xpView;

				return true;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "MasterShock");
				return false;
			}
		}

		#endregion

		#region DB Methods

		private bool GestSave()
		{
			if (!VerCampi()) return false;

			try
			{
				// The name is written before the qualifica lookup, so it stays on the object in
				// memory even if that lookup fails and the method returns false.
				this.m_cValutazione.m_csNome = m_cTxtNome.Text;

				MSQualifMng cQualifMng = new MSQualifMng();
				tblQualifica cQualifica = null;

				int nQualifId = -1;

				// A null EditValue, as left by the reset button, stores no qualifica. Otherwise
				// the lookup's QualificaId value is converted and resolved to its tblQualifica.
				if (this.m_cLKQualif.EditValue != null)
				{
					nQualifId = Convert.ToInt32(this.m_cLKQualif.EditValue);
					if (!cQualifMng.GetQualificaById(nQualifId, out cQualifica)) return false;
				}

				this.m_cValutazione.m_cQualif = cQualifica;

				Program.g_Document.CCurValutazione = this.m_cValutazione;
				// The save happens before the prompt. If the user answers No, or the link fails,
				// the record stays saved.
				Program.g_Document.CCurValutazione.Save();

				if (cQualifica != null)
				{
					string csMessage = "Vuoi associare questa scheda ai lavoratori\n";
					if (Program.g_Document.CCurImpresa != null) csMessage = csMessage + "dell'Impresa " + Program.g_Document.CCurImpresa.m_csRagSoc + "\n";
					csMessage = csMessage + "con Qualifica " + cQualifica.m_csNome + "?";

					DialogResult dr = XtraMessageBox.Show(csMessage, "MasterShock", MessageBoxButtons.YesNo);
					// No still counts as success, so the form closes with BValid true.
					if (dr == DialogResult.No) return true;

					if (!AssSchedaToLavoratori(this.m_cValutazione, cQualifica)) return false;
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "MasterShock");
				return false;
			}

			return true;
		}

		#endregion

		private void m_cBtnSave_Click(object sender, EventArgs e)
		{
			// On failure the form stays open so the user can correct the input.
			if (!GestSave())
			{
				this.m_bValid = false;
				return;
			}

			this.m_bValid = true;
			this.Close();
		}

		#region MSSchedaFrm Functions

		private void SetFocus()
		{
			this.m_cTxtNome.Focus();
		}

		private void MSSchedaFrm_Shown(object sender, EventArgs e)
		{
			SetFocus();
		}

		/// <summary>
		/// EditValue is set to the qualifica's Oid, which must match a QualificaId row in the
		/// lookup's data source to be shown.
		/// </summary>
		private bool ShowDettagli(tblValutazione cValut)
		{
			if (cValut == null) return false;

			try
			{
				this.m_cTxtNome.Text = cValut.m_csNome;

				if (cValut.m_cQualif != null)
					this.m_cLKQualif.EditValue = cValut.m_cQualif.Oid;
				else
					this.m_cLKQualif.EditValue = null;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "MasterShock");
				return false;
			}

			return true;
		}

		#endregion

		/// <summary>
		/// The data source must be set before ShowDettagli, or the assigned EditValue has no row to
		/// match. If InitXPViewQualif fails, the fields stay blank.
		/// </summary>
		private void MSSchedaFrm_Load(object sender, EventArgs e)
		{
			if (!InitXPViewQualif()) return;

			if (this.m_cValutazione != null) ShowDettagli(this.m_cValutazione);
		}

		/// <summary>
		/// Escape closes the form with BValid false, and the key is still passed on to the base
		/// handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Escape))
				GestClose();

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clearing the field makes the next save store no qualifica and skip the worker prompt.
		/// </summary>
		private void m_cBtnResetQlf_Click(object sender, EventArgs e)
		{
			this.m_cLKQualif.EditValue = null;
		}
	}
}
