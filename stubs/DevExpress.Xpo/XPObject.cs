// Stand-in for DevExpress XPO's persistent object classes (XPBaseObject, XPLiteObject, XPObject):
// save, delete (with aggregated collections), association collections and the default
// IEditableObject handling (EndEdit saves, CancelEdit restores the values kept by BeginEdit).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    public abstract class XPBaseObject : IEditableObject
    {
        readonly Dictionary<string, XPCollection> collections = new Dictionary<string, XPCollection>();
        Dictionary<MemberMeta, object> kept;
        internal bool Stored, Deleted;

        protected XPBaseObject() : this(null) { }

        protected XPBaseObject(Session session)
        {
            Session = session ?? Session.DefaultSession;
            if (Session.Loading == 0) AfterConstruction();
        }

        public Session Session { get; }

        internal object KeyValue { get { return ClassMeta.Of(GetType()).Key.Get(this); } }

        public virtual void AfterConstruction() { }

        public void Save() { Session.SaveObject(this); }

        public void Delete() { Session.DeleteObject(this); }

        // The objects whose reference of the same association points here.
        protected internal XPCollection GetCollection(string propertyName)
        {
            XPCollection c;
            if (collections.TryGetValue(propertyName, out c)) return c;
            var a = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>();
            var r = ClassMeta.Of(a.ElementType).Members.First(m => m.IsRef && m.Association == a.Name);
            return collections[propertyName] = new XPCollection(Session, a.ElementType, this, r);
        }

        protected virtual void BeginEdit() { if (kept == null) kept = ClassMeta.Of(GetType()).Members.ToDictionary(m => m, m => m.Get(this)); }

        protected virtual void EndEdit() { kept = null; Save(); }

        protected virtual void CancelEdit()
        {
            if (kept != null) foreach (var p in kept) p.Key.Set(this, p.Value);
            kept = null;
        }

        void IEditableObject.BeginEdit() { BeginEdit(); }
        void IEditableObject.EndEdit() { EndEdit(); }
        void IEditableObject.CancelEdit() { CancelEdit(); }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>
    /// No OptimisticLockField or GCRecord column is kept here, unlike XPO's XPObject, which has
    /// optimistic locking and deferred deletion on by default.
    /// </summary>
    public abstract class XPObject : XPBaseObject
    {
        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }

        [Key(true), Persistent("OID")]
        public int Oid { get; set; } = -1;
    }
}
