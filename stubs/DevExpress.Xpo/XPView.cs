// Stand-in for DevExpress XPO's XPView: rows of chosen member paths of the objects that fit the
// criteria (a reference's value is its key), grouped by the grouped properties and sorted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    public class ViewProperty
    {
        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
        {
            Name = name; Sorting = sorting; Property = property; Group = group; Fetch = fetch;
        }
        public string Name { get; }
        public SortDirection Sorting { get; }
        public string Property { get; }
        public bool Group { get; }
        public bool Fetch { get; }
    }

    public class ViewPropertiesCollection : Collection<ViewProperty>
    {
        readonly XPView view;
        internal ViewPropertiesCollection(XPView view) { this.view = view; }
        public void AddRange(ViewProperty[] properties) { foreach (var p in properties) Add(p); }
        protected override void InsertItem(int index, ViewProperty item) { base.InsertItem(index, item); view.Reset(); }
    }

    public class ViewRecord
    {
        readonly XPView view;
        readonly object[] values;
        internal ViewRecord(XPView view, object[] values) { this.view = view; this.values = values; }
        public object this[int index] { get { return values[index]; } }
        public object this[string name] { get { return values[view.Properties.IndexOf(view.Properties.First(p => p.Name == name))]; } }
    }

    public class XPView : IList, ITypedList, ISupportInitialize
    {
        List<ViewRecord> rows;
        Type objectType;
        CriteriaOperator criteria;

        public XPView() : this(null, null) { }

        public XPView(Session session, Type objType)
        {
            Session = session ?? Session.DefaultSession; objectType = objType; Properties = new ViewPropertiesCollection(this);
        }

        public Session Session { get; }
        public ViewPropertiesCollection Properties { get; }
        public Type ObjectType { get { return objectType; } set { objectType = value; Reset(); } }
        public CriteriaOperator Criteria { get { return criteria; } set { criteria = value; Reset(); } }

        internal void Reset() { rows = null; }

        List<ViewRecord> Rows { get { return rows ?? (rows = Load()); } }

        List<ViewRecord> Load()
        {
            var ds = Properties.Select(p => XPPathDescriptor.Get(objectType, p.Property)).ToArray();
            IEnumerable<ViewRecord> r = Session.GetObjects(objectType).Where(o => criteria == null || criteria.Fit(o))
                .Select(o => new ViewRecord(this, ds.Select(d => { var v = d.GetValue(o); var x = v as XPBaseObject; return x != null ? x.KeyValue : v; }).ToArray()));
            var g = Enumerable.Range(0, ds.Length).Where(i => Properties[i].Group).ToList();
            if (g.Count > 0) r = r.GroupBy(v => string.Join("\n", g.Select(i => v[i] == null ? "\0" : v[i].ToString()))).Select(x => x.First());
            return XPBaseCollection.Order(r, Enumerable.Range(0, ds.Length).Where(i => Properties[i].Sorting != SortDirection.None)
                .Select(i => Tuple.Create<Func<ViewRecord, object>, bool>(v => v[i], Properties[i].Sorting == SortDirection.Descending)));
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return new PropertyDescriptorCollection(Properties.Select((p, i) => (PropertyDescriptor)new ViewRecordDescriptor(p.Name, i)).ToArray());
        }
        public string GetListName(PropertyDescriptor[] listAccessors) { return objectType.Name; }

        public int Count { get { return Rows.Count; } }
        public object this[int index] { get { return Rows[index]; } set { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        public bool Contains(object value) { return Rows.Contains(value as ViewRecord); }
        public int IndexOf(object value) { return Rows.IndexOf(value as ViewRecord); }
        public bool IsReadOnly { get { return true; } }
        public bool IsFixedSize { get { return true; } }
        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Rows).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        class ViewRecordDescriptor : PropertyDescriptor
        {
            readonly int index;
            public ViewRecordDescriptor(string name, int index) : base(name, null) { this.index = index; }
            public override object GetValue(object component) { return ((ViewRecord)component)[index]; }
            public override void SetValue(object component, object value) { throw new NotSupportedException(); }
            public override Type ComponentType { get { return typeof(ViewRecord); } }
            public override Type PropertyType { get { return typeof(object); } }
            public override bool IsReadOnly { get { return true; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
