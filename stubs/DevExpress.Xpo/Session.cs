// Stand-in for DevExpress XPO's Session and its Access connection provider: the database is one
// XML file (root <Database>, a row an element named by the table, a column an attribute named by
// the column, a reference stored as the target's key, a null value left out), loaded on first use
// and rewritten on each save or delete. One object per key per session.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB
{
    /// <summary>
    /// Only two of XPO's options exist in this stub; XPO's enum also has None and SchemaOnly.
    /// </summary>
    public enum AutoCreateOption { DatabaseAndSchema, SchemaAlreadyExists }

    public class AccessConnectionProvider
    {
        /// <summary>
        /// The string here carries only Data Source, User ID and Password, unlike XPO's provider,
        /// whose string also names the Jet OLE DB provider.
        /// </summary>
        public static string GetConnectionString(string database, string userid, string password)
        {
            var b = new DbConnectionStringBuilder();
            b["Data Source"] = database; b["User ID"] = userid; b["Password"] = password;
            return b.ConnectionString;
        }
    }
}

namespace DevExpress.Xpo
{
    public class Session
    {
        const string Root = "Database";
        static readonly CultureInfo CI = CultureInfo.InvariantCulture;
        static Session defaultSession;
        string connectionString, path;
        XDocument doc;
        readonly Dictionary<Type, Dictionary<object, XPBaseObject>> ids = new Dictionary<Type, Dictionary<object, XPBaseObject>>();
        readonly List<WeakReference> colls = new List<WeakReference>();
        int trim = 64;
        internal int Loading;

        public Session()
        {
            var a = Assembly.GetEntryAssembly();
            ConnectionString = AccessConnectionProvider.GetConnectionString(Path.ChangeExtension(a != null ? a.Location
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName), ".mdb"), "", "");
        }

        public static Session DefaultSession { get { return defaultSession ?? (defaultSession = new Session()); } }

        public AutoCreateOption AutoCreateOption { get; set; }

        // Points the session at another file and drops the objects it holds.
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                var b = new DbConnectionStringBuilder { ConnectionString = value };
                object p;
                path = b.TryGetValue("Data Source", out p) ? (string)p : null;
                connectionString = value; doc = null; ids.Clear(); colls.Clear();
            }
        }

        public bool IsConnected { get { return doc != null; } }

        public void Connect()
        {
            if (doc != null) return;
            if (path == null) throw new InvalidOperationException("No Data Source in the connection string");
            if (!File.Exists(path))
            {
                if (AutoCreateOption == AutoCreateOption.SchemaAlreadyExists) throw new FileNotFoundException("Database not found", path);
                new XDocument(new XElement(Root)).Save(path);
            }
            var d = XDocument.Load(path);
            if (d.Root.Name != Root) throw new InvalidOperationException(path + " is not a database");
            doc = d;
        }

        // The file is read whole and not held open: this only drops what was read.
        public void Disconnect() { doc = null; }

        public void Save(ICollection objects) { foreach (XPBaseObject o in objects.Cast<object>().ToList()) o.Save(); }

        public void Delete(ICollection objects) { foreach (XPBaseObject o in objects.Cast<object>().ToList()) o.Delete(); }

        Dictionary<object, XPBaseObject> Ids(Type t)
        {
            Dictionary<object, XPBaseObject> d;
            if (!ids.TryGetValue(t, out d)) ids[t] = d = new Dictionary<object, XPBaseObject>();
            return d;
        }

        IEnumerable<XElement> Rows(ClassMeta m) { Connect(); return doc.Root.Elements(m.Table); }

        XElement Row(ClassMeta m, object key) { string k = Format(key); return Rows(m).FirstOrDefault(r => (string)r.Attribute(m.Key.Column) == k); }

        internal List<XPBaseObject> GetObjects(Type t) { var m = ClassMeta.Of(t); return Rows(m).ToList().Select(r => FromRow(m, r)).ToList(); }

        XPBaseObject GetObject(Type t, object key)
        {
            XPBaseObject o;
            if (Ids(t).TryGetValue(key, out o)) return o;
            var m = ClassMeta.Of(t); var r = Row(m, key);
            return r == null ? null : FromRow(m, r);
        }

        XPBaseObject FromRow(ClassMeta m, XElement r)
        {
            object key = Parse(r.Attribute(m.Key.Column).Value, m.Key.Type);
            XPBaseObject o;
            if (Ids(m.Type).TryGetValue(key, out o)) return o;
            Loading++;
            try { o = (XPBaseObject)Activator.CreateInstance(m.Type, this); } finally { Loading--; }
            Ids(m.Type)[key] = o; o.Stored = true;
            foreach (var mm in m.Members)
            {
                var a = r.Attribute(mm.Column);
                if (a == null && mm.Type.IsValueType) continue;
                mm.Set(o, a == null ? null : mm.IsRef ? GetObject(mm.Type, Parse(a.Value, ClassMeta.Of(mm.Type).Key.Type)) : Parse(a.Value, mm.Type));
            }
            return o;
        }

        internal void SaveObject(XPBaseObject o)
        {
            if (o.Deleted) return;
            var m = ClassMeta.Of(o.GetType());
            if (!o.Stored)
            {
                if (m.AutoKey) m.Key.Set(o, (Rows(m).Select(r => (int?)(int)r.Attribute(m.Key.Column)).Max() ?? 0) + 1);
                Ids(m.Type)[m.Key.Get(o)] = o; o.Stored = true;
            }
            foreach (var mm in m.Members.Where(x => x.IsRef))
            {
                var v = (XPBaseObject)mm.Get(o);
                if (v != null && !v.Stored) v.Save();
            }
            var row = new XElement(m.Table, m.Members.Select(mm => { string s = Format(mm.Get(o)); return s == null ? null : new XAttribute(mm.Column, s); }));
            var old = Row(m, o.KeyValue);
            if (old != null) old.ReplaceWith(row); else doc.Root.Add(row);
            doc.Save(path);
            foreach (var w in colls.ToList()) ((XPBaseCollection)w.Target)?.Follow(o);
        }

        internal void DeleteObject(XPBaseObject o)
        {
            if (o.Deleted) return;
            o.Deleted = true;
            var m = ClassMeta.Of(o.GetType());
            foreach (var c in m.Aggregated) Delete(o.GetCollection(c));
            if (o.Stored)
            {
                // The row is removed from the file at once, unlike XPO, where an XPObject by
                // default is only marked as deleted through its GCRecord column.
                Row(m, o.KeyValue)?.Remove();
                Ids(m.Type).Remove(o.KeyValue); o.Stored = false;
                doc.Save(path);
            }
            foreach (var w in colls.ToList()) ((XPBaseCollection)w.Target)?.Drop(o);
        }

        // Collections of this session, so that deleted objects leave them.
        internal void Track(XPBaseCollection c)
        {
            if (colls.Count >= trim) { colls.RemoveAll(w => !w.IsAlive); trim = 2 * colls.Count + 64; }
            colls.Add(new WeakReference(c));
        }

        static object Parse(string s, Type t) { return t == typeof(DateTime) ? DateTime.Parse(s, CI, DateTimeStyles.RoundtripKind) : Convert.ChangeType(s, t, CI); }

        static string Format(object v)
        {
            var o = v as XPBaseObject;
            if (o != null) v = o.Stored ? o.KeyValue : null;
            if (v == null) return null;
            if (v is double) return ((double)v).ToString("R", CI);
            if (v is DateTime) return ((DateTime)v).ToString("o", CI);
            return Convert.ToString(v, CI);
        }
    }

    // The mapping of a persistent class: its public fields and settable properties.
    class ClassMeta
    {
        static readonly Dictionary<Type, ClassMeta> all = new Dictionary<Type, ClassMeta>();
        public Type Type; public string Table; public MemberMeta Key; public bool AutoKey;
        public List<MemberMeta> Members = new List<MemberMeta>();
        public List<string> Aggregated;

        public static ClassMeta Of(Type t)
        {
            lock (all)
            {
                ClassMeta m;
                if (!all.TryGetValue(t, out m)) all[t] = m = new ClassMeta(t);
                return m;
            }
        }

        ClassMeta(Type t)
        {
            Type = t;
            Table = t.GetCustomAttribute<PersistentAttribute>()?.MapTo ?? t.Name;
            var ms = t.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsInitOnly).Cast<MemberInfo>()
                .Concat(t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetSetMethod() != null && p.GetIndexParameters().Length == 0));
            foreach (var mi in ms.Where(x => x.DeclaringType != typeof(XPBaseObject)))
            {
                var mm = new MemberMeta(mi);
                Members.Add(mm);
                var k = mi.GetCustomAttribute<KeyAttribute>();
                if (k != null) { Key = mm; AutoKey = k.AutoGenerate; }
            }
            Aggregated = t.GetProperties().Where(p => p.IsDefined(typeof(AggregatedAttribute)) && p.IsDefined(typeof(AssociationAttribute))).Select(p => p.Name).ToList();
        }
    }

    class MemberMeta
    {
        public MemberInfo Info; public string Column, Association; public Type Type; public bool IsRef;

        public MemberMeta(MemberInfo mi)
        {
            Info = mi;
            Type = mi is FieldInfo ? ((FieldInfo)mi).FieldType : ((PropertyInfo)mi).PropertyType;
            Column = mi.GetCustomAttribute<PersistentAttribute>()?.MapTo ?? mi.Name;
            Association = mi.GetCustomAttribute<AssociationAttribute>()?.Name;
            IsRef = typeof(XPBaseObject).IsAssignableFrom(Type);
        }

        public object Get(object o) { var f = Info as FieldInfo; return f != null ? f.GetValue(o) : ((PropertyInfo)Info).GetValue(o); }

        public void Set(object o, object v) { var f = Info as FieldInfo; if (f != null) f.SetValue(o, v); else ((PropertyInfo)Info).SetValue(o, v); }
    }
}
