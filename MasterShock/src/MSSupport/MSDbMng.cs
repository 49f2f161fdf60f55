using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using System.Windows.Forms;		// MessageBox
using System.IO;					// File
using DevExpress.XtraEditors;		// XtraMessageBox

namespace MasterShock.MSSupport
{
	internal class MSDbMng
	{
		public MSDbMng ( )
		{
		}

		/// <summary>
		/// Only sets the connection string; XPO connects on first use. cSession is assigned even
		/// when false is returned.
		/// </summary>
		public bool InitAccess ( string csPathFile, out Session cSession, bool bSchemaExists )
		{
			cSession = new Session();
			if ( bSchemaExists )
			{
				// Tells XPO not to create or alter tables in the file.
				cSession.AutoCreateOption = AutoCreateOption.SchemaAlreadyExists;
			}
			if ( !File.Exists(csPathFile) )
			{
				string csMsg = "Il file Access selezionato non esiste";
				XtraMessageBox.Show ( csMsg, "MasterShock" );
				return false;
			}
			if ( cSession.IsConnected ) 
			{
				return true;
			}
	
			// setto la stringa di connessione
			try
			{
				cSession.ConnectionString = AccessConnectionProvider.GetConnectionString ( csPathFile, "", "" );
			}
			catch
			{
				string csMsg = "Connessione al database fallita!!!";
				XtraMessageBox.Show ( csMsg, "MasterShock" );
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlike InitAccess, this connects at once, so any failure opening the file shows the
		/// message and returns false. The file is released again before returning.
		/// </summary>
		public bool VerConnAccess ( string csPathFile )
		{
			Session cSession = new Session();

			// setto la stringa di connessione
			try
			{
				cSession.ConnectionString = AccessConnectionProvider.GetConnectionString ( csPathFile, "", "" );
				cSession.Connect();
				cSession.Disconnect();
			}
			catch
			{
				string csMsg = "Connessione al database fallita!!!";
				XtraMessageBox.Show ( csMsg, "MasterShock" );
				return false;
			}
			return true;
		}
	}
}
