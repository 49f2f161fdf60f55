/*
 * Saves, lists, deletes and looks up tblQualifica records through XPO. A caller sets CsNome, then
 * calls SaveQualifica to write that name into a new or existing record. Every method catches
 * exceptions, shows the message in an XtraMessageBox and returns false, so callers must check the
 * returned bool rather than expect an exception.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace MasterShock.MSForm.MSImpresa.MSImpresaMng
{
	internal class MSQualifMng
	{
		#region METHODS
		public MSQualifMng()
		{
		}
		#endregion

		#region VARS
		private string		m_csNome;
		#endregion

		#region PROPERTIES
		public string CsNome
		{
			get { return m_csNome; }
			set { m_csNome = value; }
		}
		#endregion

		#region GESTIONE QUALIFICHE

		//Metodo per salvare i dati di un Qualifica (Nuovo o Modifica)
		public bool SaveQualifica(MasterShock.MSDb.tblQualifica cQual)
		{
			try
			{
				// A null argument creates a new record, while a non-null one is updated in place,
				// so one call serves both insert and edit.
				if(cQual == null)
				{
					cQual = new MasterShock.MSDb.tblQualifica();
				}
				// The name comes from CsNome, not from a parameter, so it must be set first; if it
				// is unset, null is written.
				cQual.m_csNome = m_csNome;

				cQual.Save();
			}
			catch(Exception ex)
			{
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"MasterShock");
				return false;
			}
			return true;
		}

		//Metodo per caricare i Qualifiche
		public bool LoadQualifiche(out XPCollection<MasterShock.MSDb.tblQualifica> cCollQual)
		{
			// The out value must be assigned on every path, so on failure the caller receives
			// null.
			cCollQual = null;

			try
			{
				// No filter is given, so the collection covers every qualifica, ordered by
				// m_csNome ascending.
				cCollQual = new XPCollection<MasterShock.MSDb.tblQualifica>();
				
				//Imposta l'ordinamento da applicare
				SortingCollection sorting = new SortingCollection();
				sorting.Add(new SortProperty("m_csNome", DevExpress.Xpo.DB.SortingDirection.Ascending));
				cCollQual.Sorting = sorting;
			}
			catch(Exception ex)
			{
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"MasterShock");				
				return false;
			}
			return true;
		}

		//Metodo per cancellare un Qualifica
		public bool DelQualifica(MasterShock.MSDb.tblQualifica cQual)
		{
			if(cQual == null)
				return false;

			try
			{
				// Delete is followed by Save so the removal is persisted; a null argument returns
				// false without showing a message.
				cQual.Delete();
				cQual.Save();
			}
			catch(Exception ex)
			{
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"MasterShock"); 
				return false;
			}
			return true;
		}
		
		//Metodo per recuperare una Qualifica tramite l'Id
		public bool GetQualificaById(int nId, out MasterShock.MSDb.tblQualifica cQualf)
		{			
			cQualf = null;
			try
			{
				// The criterion is Oid equal to nId. When no row matches, for example an id that
				// does not exist, the method returns false with cQualf null and shows no message;
				// otherwise it takes the first row.
				CriteriaOperator	cFilter = new BinaryOperator("Oid",nId,BinaryOperatorType.Equal);
				XPCollection<MasterShock.MSDb.tblQualifica> cQs = new XPCollection<MasterShock.MSDb.tblQualifica>(cFilter);
				if(cQs == null)
					return false;
				if(cQs.Count == 0)
					return false;
				cQualf = cQs[0];			
			}
			catch(Exception ex)
			{
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"MasterShock"); 
				return false;
			}
			return true;
		}
		#endregion
	}
}
