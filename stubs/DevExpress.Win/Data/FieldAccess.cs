// Stand-in for the field access of DevExpress's data controller: reads and writes a row's value
// by a FieldName path ("a.b", "a!Key", "This", public fields or properties), through the data
// source's ITypedList descriptors when it has them.
using System;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.Data
{
    internal static class FieldAccess
    {
        static PropertyDescriptor Find(object dataSource, object row, string fieldName)
        {
            ITypedList typed = dataSource as ITypedList;
            if (typed != null)
            {
                PropertyDescriptor pd = typed.GetItemProperties(null).Find(fieldName, true);
                if (pd != null) return pd;
            }
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
        }

        static MemberInfo Member(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            MemberInfo m = type.GetField(name, flags);
            return m ?? type.GetProperty(name, flags);
        }

        static object Read(object obj, string name)
        {
            if (obj == null || name == "This") return obj;
            bool key = name.EndsWith("!Key");
            if (key) name = name.Substring(0, name.Length - 4);
            MemberInfo m = Member(obj.GetType(), name);
            if (m == null) return null;
            object v = m is FieldInfo ? ((FieldInfo)m).GetValue(obj) : ((PropertyInfo)m).GetValue(obj, null);
            return key ? KeyOf(v) : v;
        }

        static object KeyOf(object obj)
        {
            if (obj == null) return null;
            foreach (MemberInfo m in obj.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!(m is FieldInfo || m is PropertyInfo)) continue;
                foreach (object a in m.GetCustomAttributes(true))
                    if (a.GetType().Name == "KeyAttribute") return Read(obj, m.Name);
            }
            return Read(obj, "Oid");
        }

        public static object GetValue(object dataSource, object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor pd = Find(dataSource, row, fieldName);
            if (pd != null) return pd.GetValue(row);
            object v = row;
            foreach (string part in fieldName.Split('.')) v = Read(v, part);
            return v;
        }

        public static void SetValue(object dataSource, object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            PropertyDescriptor pd = Find(dataSource, row, fieldName);
            if (pd != null) { pd.SetValue(row, Convert(value, pd.PropertyType)); return; }
            int dot = fieldName.LastIndexOf('.');
            object owner = dot < 0 ? row : GetValue(dataSource, row, fieldName.Substring(0, dot));
            if (owner == null) return;
            MemberInfo m = Member(owner.GetType(), fieldName.Substring(dot + 1));
            if (m is FieldInfo) ((FieldInfo)m).SetValue(owner, Convert(value, ((FieldInfo)m).FieldType));
            else if (m is PropertyInfo) ((PropertyInfo)m).SetValue(owner, Convert(value, ((PropertyInfo)m).PropertyType), null);
        }

        static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType ? Activator.CreateInstance(type) : null;
            return type.IsInstanceOfType(value) ? value : System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }
    }
}
