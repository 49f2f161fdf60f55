// Stand-in helper for DevExpress' list binding: the rows of a data source (an IList or an
// IListSource) and a callback when an IBindingList source changes.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Utils.Controls
{
    internal class IBindingListHook : IDisposable
    {
        readonly IBindingList m_cList;
        readonly Action m_fChanged;

        public IBindingListHook(object oSource, Action fChanged)
        {
            Source = oSource;
            m_fChanged = fChanged;
            m_cList = GetList(oSource) as IBindingList;
            if (m_cList != null) m_cList.ListChanged += OnListChanged;
        }

        public object Source { get; private set; }

        void OnListChanged(object sender, ListChangedEventArgs e) { m_fChanged(); }

        public void Dispose() { if (m_cList != null) m_cList.ListChanged -= OnListChanged; }

        public static IList GetList(object oSource)
        {
            IListSource ls = oSource as IListSource;
            return ls != null ? ls.GetList() : oSource as IList;
        }
    }
}
