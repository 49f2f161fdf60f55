/*
 * Register adds a "DocumentControls" category to CategoriesInfo. It then adds the home and
 * main-operations views to ModuleInfoCollection as singleton modules, each with a category read
 * from CategoriesInfo.Instance under the view's own name.
 */
using DevExpress.XtraEditors;

namespace MasterShock.BaseModule
{
	#region ModulesRegistration class

	internal class ModulesRegistration
	{
		public static void Register()
		{
			CategoriesInfo.Add("DocumentControls",(int)DockManagerRow.Document);		            		                     

                      
            ModuleInfoCollection.Add("MSHomeView", typeof(MasterShock.MSForm.MSHome.MSHomeView), CategoriesInfo.Instance["MSHomeView"], ModuleType.Singleton);           
            ModuleInfoCollection.Add("MSMainOperView", typeof(MasterShock.MSForm.MSMainOper.MSMainOperView), CategoriesInfo.Instance["MSMainOperView"], ModuleType.Singleton);            
		}
	}

	#endregion ModulesRegistration class

}
