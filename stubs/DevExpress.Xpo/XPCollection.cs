// Stand-in for DevExpress XPO's collections (XPBaseCollection, XPCollection, XPCollection<T>),
// their sorting classes and their property descriptors: lazy load by criteria and sorting, list
// binding with change notification, descriptors for member paths "a.b", "a!Key", "This".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB
{
    public enum SortingDirection { Ascending, Descending }
}

namespace DevExpress.Xpo
{
    public enum SortDirection { None, Ascending, Descending }

    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; }
        public SortingDirection Direction { get; }
    }

    public class SortingCollection : Collection<SortProperty>
    {
        public SortingCollection(params SortProperty[] properties) { foreach (var p in properties) Add(p); }
    }

    public abstract class XPBaseCollection : IBindingList, ITypedList
    {
        List<object> items;
        CriteriaOperator criteria;
        SortingCollection sorting;
        PropertyDescriptorCollection props;
        readonly XPBaseObject owner;
        readonly MemberMeta ownerRef;

        internal XPBaseCollection(Session session, Type objType, CriteriaOperator criteria, XPBaseObject owner, MemberMeta ownerRef)
        {
            Session = session ?? Session.DefaultSession; ObjectType = objType; this.criteria = criteria; this.owner = owner; this.ownerRef = ownerRef;
            Session.Track(this);
        }

        public Session Session { get; }
        public Type ObjectType { get; }
        public bool LoadingEnabled { get; set; } = true;

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; if (items == null) return; items = null; OnListChanged(ListChangedType.Reset, -1); }
        }

        public SortingCollection Sorting
        {
            get { return sorting ?? (sorting = new SortingCollection()); }
            set { sorting = value; if (items == null) return; items = Sort(items); OnListChanged(ListChangedType.Reset, -1); }
        }

        List<object> Items
        {
            get
            {
                if (items == null)
                    items = !LoadingEnabled ? new List<object>() : Sort(Session.GetObjects(ObjectType).Where(o => (owner == null || ownerRef.Get(o) == owner) && (criteria == null || criteria.Fit(o))));
                return items;
            }
        }

        List<object> Sort(IEnumerable<object> q)
        {
            return Order(q, (sorting ?? new SortingCollection()).Select(s =>
            {
                var d = XPPathDescriptor.Get(ObjectType, s.PropertyName);
                return Tuple.Create<Func<object, object>, bool>(d.GetValue, s.Direction == SortingDirection.Descending);
            }));
        }

        internal static List<T> Order<T>(IEnumerable<T> q, IEnumerable<Tuple<Func<T, object>, bool>> keys)
        {
            IOrderedEnumerable<T> r = null;
            foreach (var k in keys)
                r = r == null ? (k.Item2 ? q.OrderByDescending(k.Item1) : q.OrderBy(k.Item1)) : (k.Item2 ? r.ThenByDescending(k.Item1) : r.ThenBy(k.Item1));
            return (r ?? q).ToList();
        }

        public int Count { get { return Items.Count; } }

        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        // No duplicates; an association collection sets the added object's reference to its owner.
        protected int AddObject(object o)
        {
            var l = Items;
            int i = l.IndexOf(o);
            if (i >= 0) return i;
            if (owner != null) ownerRef.Set(o, owner);
            l.Add(o);
            OnListChanged(ListChangedType.ItemAdded, l.Count - 1);
            return l.Count - 1;
        }

        protected bool RemoveObject(object o)
        {
            var l = Items;
            int i = l.IndexOf(o);
            if (i < 0) return false;
            l.RemoveAt(i);
            OnListChanged(ListChangedType.ItemDeleted, i);
            return true;
        }

        internal void Drop(object o) { if (items != null) RemoveObject(o); }

        // A loaded association collection follows a saved object's reference, as XPO keeps both
        // ends of an association in step.
        internal void Follow(object o)
        {
            if (items == null || owner == null || !ObjectType.IsInstanceOfType(o)) return;
            if (ownerRef.Get(o) == owner) AddObject(o); else RemoveObject(o);
        }

        protected object GetObject(int index) { return Items[index]; }

        public event ListChangedEventHandler ListChanged;

        void OnListChanged(ListChangedType type, int index) { ListChanged?.Invoke(this, new ListChangedEventArgs(type, index)); }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return props ?? (props = new XPPropertyDescriptorCollection(ObjectType)); }
        public string GetListName(PropertyDescriptor[] listAccessors) { return ObjectType.Name; }

        object IList.this[int index] { get { return Items[index]; } set { throw new NotSupportedException(); } }
        int IList.Add(object value) { return AddObject(value); }
        void IList.Remove(object value) { RemoveObject(value); }
        void IList.RemoveAt(int index) { RemoveObject(Items[index]); }
        void IList.Insert(int index, object value) { AddObject(value); }
        void IList.Clear() { foreach (var o in Items.ToList()) RemoveObject(o); }
        bool IList.Contains(object value) { return Items.Contains(value); }
        int IList.IndexOf(object value) { return Items.IndexOf(value); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        bool IBindingList.AllowEdit { get { return true; } }
        /// <summary>
        /// AddNew is refused here, unlike XPO's collections, which by default let a bound control
        /// create a new object of the collection's type.
        /// </summary>
        bool IBindingList.AllowNew { get { return false; } }
        bool IBindingList.AllowRemove { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        /// <summary>
        /// Bound controls cannot sort through this list, and ApplySort throws, unlike XPO's
        /// collections, which accept sorting by a property descriptor.
        /// </summary>
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Type objType, CriteriaOperator criteria) : base(null, objType, criteria, null, null) { }
        internal XPCollection(Session session, Type objType, XPBaseObject owner, MemberMeta ownerRef) : base(session, objType, null, owner, ownerRef) { }

        public object this[int index] { get { return GetObject(index); } }
        public int Add(object newObject) { return AddObject(newObject); }
        public void Remove(object theObject) { RemoveObject(theObject); }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T>
    {
        public XPCollection() : this(null, null) { }
        public XPCollection(CriteriaOperator criteria) : this(null, criteria) { }
        public XPCollection(Session session) : this(session, null) { }
        public XPCollection(Session session, CriteriaOperator criteria) : base(session, typeof(T), criteria, null, null) { }

        public T this[int index] { get { return (T)GetObject(index); } }
        public void Add(T newObject) { AddObject(newObject); }
        public bool Remove(T theObject) { return RemoveObject(theObject); }
        public new IEnumerator<T> GetEnumerator() { var e = base.GetEnumerator(); while (e.MoveNext()) yield return (T)e.Current; }
    }

    // Descriptors for the public fields and properties of a type; Find also resolves paths.
    class XPPropertyDescriptorCollection : PropertyDescriptorCollection
    {
        readonly Type type;

        public XPPropertyDescriptorCollection(Type type) : base(type.GetFields(BindingFlags.Public | BindingFlags.Instance).Cast<MemberInfo>()
            .Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
            .Where(m => m.DeclaringType != typeof(XPBaseObject)).Select(m => XPPathDescriptor.Get(type, m.Name)).ToArray())
        { this.type = type; }

        public override PropertyDescriptor Find(string name, bool ignoreCase)
        {
            var d = base.Find(name, ignoreCase);
            if (d == null && (d = XPPathDescriptor.Get(type, name)) != null) Add(d);
            return d;
        }
    }

    // A member path of a type: "a", "a.b" (nested member), "a!Key" (the key of the referenced
    // object), "This" (the object itself); names may be written in brackets.
    public class XPPathDescriptor : PropertyDescriptor
    {
        readonly Type type, propType;
        readonly List<MemberInfo> steps;

        XPPathDescriptor(string path, Type type, List<MemberInfo> steps, Type propType) : base(path, null)
        {
            this.type = type; this.steps = steps; this.propType = propType;
        }

        // Null when a member of the path does not exist.
        public static PropertyDescriptor Get(Type type, string path)
        {
            path = path.Trim('[', ']');
            var steps = new List<MemberInfo>();
            Type t = type;
            if (path != "This")
                foreach (var part in path.Replace("!Key", ".!Key").Split('.'))
                {
                    var m = part == "!Key" ? ClassMeta.Of(t).Key?.Info : (MemberInfo)t.GetField(part) ?? t.GetProperty(part);
                    if (m == null) return null;
                    steps.Add(m);
                    t = m is FieldInfo ? ((FieldInfo)m).FieldType : ((PropertyInfo)m).PropertyType;
                }
            return new XPPathDescriptor(path, type, steps, t);
        }

        public override object GetValue(object component)
        {
            object v = component;
            foreach (var m in steps)
            {
                if (v == null) return null;
                v = m is FieldInfo ? ((FieldInfo)m).GetValue(v) : ((PropertyInfo)m).GetValue(v);
            }
            return v;
        }

        public override void SetValue(object component, object value)
        {
            object v = component;
            for (int i = 0; i < steps.Count - 1 && v != null; i++) v = steps[i] is FieldInfo ? ((FieldInfo)steps[i]).GetValue(v) : ((PropertyInfo)steps[i]).GetValue(v);
            if (v == null || steps.Count == 0) return;
            var last = steps[steps.Count - 1];
            if (last is FieldInfo) ((FieldInfo)last).SetValue(v, value); else ((PropertyInfo)last).SetValue(v, value);
            OnValueChanged(component, EventArgs.Empty);
        }

        public override Type ComponentType { get { return type; } }
        public override Type PropertyType { get { return propType; } }
        public override bool IsReadOnly { get { return steps.Count == 0 || (steps[steps.Count - 1] as PropertyInfo)?.CanWrite == false; } }
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }
}
