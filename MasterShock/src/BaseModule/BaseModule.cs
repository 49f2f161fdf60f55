using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace MasterShock.BaseModule
{
    /// <summary>
    /// Righe del dock manager a cui appartengono le categorie
    /// </summary>
    public enum DockManagerRow
    {
        Document
    }

    /// <summary>
    /// Modalita' di creazione dei moduli
    /// </summary>
    public enum ModuleType
    {
        Singleton
    }

    /// <summary>
    /// Vista (modulo) mostrata nel pannello principale
    /// </summary>
    public class BaseModule : XtraUserControl
    {
        /// <summary>
        /// Aggiorna la vista mostrata
        /// </summary>
        public virtual bool OnUpdate()
        {
            return true;
        }

        /// <summary>
        /// Carica i dati della vista ogni volta che viene mostrata
        /// </summary>
        public virtual void LoadFrame()
        {
        }
    }

    /// <summary>
    /// Dati di registrazione di un modulo e sua istanza
    /// </summary>
    public class ModuleInfo
    {
        private string m_csName;
        private Type m_cType;
        private object m_cCategory;
        private ModuleType m_nModuleType;
        private BaseModule m_cModule = null;

        public ModuleInfo(string csName, Type cType, object cCategory, ModuleType nModuleType)
        {
            m_csName = csName;
            m_cType = cType;
            m_cCategory = cCategory;
            m_nModuleType = nModuleType;
        }

        public string CsName { get { return m_csName; } }
        public Type CType { get { return m_cType; } }
        public object CCategory { get { return m_cCategory; } }
        public ModuleType NModuleType { get { return m_nModuleType; } }

        /// <summary>
        /// Istanza creata (null finche' il modulo non e' mostrato)
        /// </summary>
        public BaseModule CModule
        {
            get { return m_cModule; }
            set { m_cModule = value; }
        }
    }

    /// <summary>
    /// Registro dei moduli per nome
    /// </summary>
    public class ModuleInfoCollection
    {
        private static readonly ModuleInfoCollection m_cInstance = new ModuleInfoCollection();
        private static BaseModule m_cCurModule = null;
        private Dictionary<string, ModuleInfo> m_cItems = new Dictionary<string, ModuleInfo>();

        private ModuleInfoCollection()
        {
        }

        public static ModuleInfoCollection Instance
        {
            get { return m_cInstance; }
        }

        /// <summary>
        /// Modulo registrato con quel nome (null se sconosciuto)
        /// </summary>
        public ModuleInfo this[string csName]
        {
            get
            {
                ModuleInfo cInfo;
                m_cItems.TryGetValue(csName, out cInfo);
                return cInfo;
            }
        }

        /// <summary>
        /// Registra un modulo; un nome gia' registrato resta com'e'
        /// </summary>
        public static void Add(string csName, Type cType, object cCategory, ModuleType nModuleType)
        {
            if (m_cInstance.m_cItems.ContainsKey(csName)) return;
            m_cInstance.m_cItems.Add(csName, new ModuleInfo(csName, cType, cCategory, nModuleType));
        }

        /// <summary>
        /// Mostra il modulo nel contenitore (creato una sola volta), nasconde gli altri e ne carica i dati
        /// </summary>
        public static void ShowModule(ModuleInfo cInfo, Control cContainer)
        {
            if (cInfo == null) throw new ArgumentNullException("cInfo", "Modulo non registrato");

            if (cInfo.CModule == null || cInfo.CModule.IsDisposed)
                cInfo.CModule = (BaseModule)Activator.CreateInstance(cInfo.CType);

            BaseModule cModule = cInfo.CModule;
            foreach (Control cCtrl in cContainer.Controls)
            {
                if (cCtrl is BaseModule && cCtrl != cModule) cCtrl.Visible = false;
            }
            if (cModule.Parent != cContainer)
            {
                cModule.Dock = DockStyle.Fill;
                cContainer.Controls.Add(cModule);
            }
            cModule.Visible = true;
            cModule.BringToFront();

            m_cCurModule = cModule;
            cModule.LoadFrame();
        }

        /// <summary>
        /// Aggiorna il modulo mostrato
        /// </summary>
        public static void UpdateAllModules()
        {
            if (m_cCurModule == null || m_cCurModule.IsDisposed) return;
            m_cCurModule.OnUpdate();
        }
    }

    /// <summary>
    /// Categoria dei moduli
    /// </summary>
    public class CategoryInfo
    {
        private string m_csName;
        private int m_nRow;

        public CategoryInfo(string csName, int nRow)
        {
            m_csName = csName;
            m_nRow = nRow;
        }

        public string CsName { get { return m_csName; } }
        public int NRow { get { return m_nRow; } }
    }

    /// <summary>
    /// Registro delle categorie per nome
    /// </summary>
    public class CategoriesInfo
    {
        private static readonly CategoriesInfo m_cInstance = new CategoriesInfo();
        private Dictionary<string, CategoryInfo> m_cItems = new Dictionary<string, CategoryInfo>();

        private CategoriesInfo()
        {
        }

        public static CategoriesInfo Instance
        {
            get { return m_cInstance; }
        }

        /// <summary>
        /// Categoria con quel nome (null se sconosciuta)
        /// </summary>
        public CategoryInfo this[string csName]
        {
            get
            {
                CategoryInfo cInfo;
                m_cItems.TryGetValue(csName, out cInfo);
                return cInfo;
            }
        }

        public static void Add(string csName, int nRow)
        {
            m_cInstance.m_cItems[csName] = new CategoryInfo(csName, nRow);
        }
    }
}
