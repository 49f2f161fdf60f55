/*
 * Main window hosting a container panel inside a full-size host panel. On load it closes the
 * splash screen, aborts the startup thread if still alive, stores the container's location and
 * size in Program.g_Document, then opens the home view. Resizing delegates panel placement to
 * Program.SetMainPanelLocation. Closing goes through GestClose, which asks for confirmation and
 * cancels the close on No or on an error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace MasterShock
{
	public class frmMain : DevExpress.XtraEditors.XtraForm
	{
		#region VARIABILI	

		#region Componenti_Grafici
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		#endregion

		/// <summary>
		/// Public so that MSDocument.DockPnlContainer and other code can change its docking and
		/// bounds.
		/// </summary>
		public DevExpress.XtraEditors.PanelControl m_cPnlContainer;
		private System.ComponentModel.IContainer components;
		#endregion
		public DevExpress.XtraEditors.PanelControl m_cPnlHost;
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
		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.m_cPnlHost = new DevExpress.XtraEditors.PanelControl();
            this.m_cPnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlHost)).BeginInit();
            this.m_cPnlHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // m_cPnlHost
            // 
            this.m_cPnlHost.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.m_cPnlHost.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.m_cPnlHost.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.m_cPnlHost.Appearance.Options.UseBackColor = true;
            this.m_cPnlHost.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlHost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlHost.Controls.Add(this.m_cPnlContainer);
            this.m_cPnlHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_cPnlHost.Location = new System.Drawing.Point(0, 0);
            this.m_cPnlHost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlHost.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlHost.Name = "m_cPnlHost";
            this.m_cPnlHost.Size = new System.Drawing.Size(1016, 734);
            this.m_cPnlHost.TabIndex = 2;
            // 
            // m_cPnlContainer
            // 
            this.m_cPnlContainer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_cPnlContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_cPnlContainer.Appearance.Options.UseBackColor = true;
            this.m_cPnlContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.m_cPnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_cPnlContainer.Location = new System.Drawing.Point(3, 3);
            this.m_cPnlContainer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_cPnlContainer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_cPnlContainer.Name = "m_cPnlContainer";
            this.m_cPnlContainer.Size = new System.Drawing.Size(1013, 728);
            this.m_cPnlContainer.TabIndex = 2;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.m_cPnlHost);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Money Twins";
            this.MinimumSize = new System.Drawing.Size(1024, 735);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Northwind Studio - MasterShock";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlHost)).EndInit();
            this.m_cPnlHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cPnlContainer)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		
		public frmMain()
		{
			InitializeComponent();
		}

		#region METODI SECONDARI

		//Metodo per aprire HOME
		private bool OpenViewHome()
		{
			MasterShock.MSCommon.MSOpenView cView = new MasterShock.MSCommon.MSOpenView();
			return cView.OpenViewHome();
		}
		#endregion

		#region EVENTI

		//Evento di caricamento del form
		private void frmMain_Load(object sender, System.EventArgs e)
		{			
			//close splasher screen 
			Splasher.Close();

			//Interrompe il thread se ancora attivo
			if(Program.m_cThread.IsAlive)
			{
				// Abort is called only while the thread is still running.
				Program.m_cThread.Abort();				
			}
			//recupera le informazioni sulla posizione del pannello 
			GetLocationPnl();

			// GetLocationPnl runs before OpenViewHome, so the bounds are saved before the home
			// view can dock the panel and change them.
			OpenViewHome();
		}

		//Metodo per recuperare le informazioni del pannello master
		private void GetLocationPnl()
		{
			// These are the panel's bounds at load time, which DockPnlContainer later restores
			// when the panel is undocked.
			System.Drawing.Point cLocation	= this.m_cPnlContainer.Location;
			System.Drawing.Size cSizePnl	= this.m_cPnlContainer.Size;
			
			Program.g_Document.CLocPnlContainer = cLocation;
			Program.g_Document.CSizePnlContainer = cSizePnl;
		}

		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			//Sistema il master panel		
			Program.SetMainPanelLocation();
		}

		#endregion

		#region METODI

		//Metodo per uscire
		public bool GestClose()
		{
			try
			{
				//uscita
				string csMes = "Sicuro di volere uscire da MasterShock?";
				// Yes returns true and lets the form close; No returns false, and
				// frmMain_FormClosing then sets Cancel.
				DialogResult	cDialogResult = XtraMessageBox.Show(csMes,"MasterShock",System.Windows.Forms.MessageBoxButtons.YesNo);
				if(cDialogResult == DialogResult.No)
				{
					return false;
				}
			}
			catch(Exception ex)
			{
                // A failure while asking also returns false, which keeps the window open.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"MasterShock");
				return false;
			}
			return true;
		}
		#endregion

		private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(GestClose() == false)
			{
				e.Cancel = true;
			}
		}		
		

	}
}
