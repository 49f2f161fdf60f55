// Stand-in for DevExpress's criteria operators (DevExpress.Data.Filtering), evaluated in memory
// against persistent objects.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal }

    public abstract class CriteriaOperator
    {
        internal abstract bool Fit(object obj);

        // Null operands are dropped; none left gives null, one gives itself.
        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            CriteriaOperator[] ops = operands.Where(o => o != null).ToArray();
            return ops.Length == 0 ? null : ops.Length == 1 ? ops[0] : new GroupOperator(ops);
        }

        internal static object Value(object obj, string path)
        {
            var d = XPPathDescriptor.Get(obj.GetType(), path);
            if (d == null) throw new InvalidOperationException("Unknown property " + path + " of " + obj.GetType().Name);
            return d.GetValue(obj);
        }
    }

    class GroupOperator : CriteriaOperator
    {
        readonly CriteriaOperator[] ops;
        public GroupOperator(CriteriaOperator[] operands) { ops = operands; }
        internal override bool Fit(object obj) { return ops.All(o => o.Fit(obj)); }
    }

    public class BinaryOperator : CriteriaOperator
    {
        readonly string path; readonly object value;

        /// <summary>
        /// The type argument is ignored, so every comparison is equality; DevExpress's
        /// BinaryOperatorType also has ordering and other comparisons, such as Greater and Less.
        /// </summary>
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { path = propertyName; this.value = value; }

        internal override bool Fit(object obj) { return Same(Value(obj, path), value); }

        // References by identity (or same class and key), numbers and enums by value.
        static bool Same(object a, object b)
        {
            if (a == null || b == null) return a == b;
            XPBaseObject x = a as XPBaseObject, y = b as XPBaseObject;
            if (x != null || y != null) return x == y || (x != null && y != null && x.GetType() == y.GetType() && x.Stored && y.Stored && Equals(x.KeyValue, y.KeyValue));
            if (a.GetType() == b.GetType() || a is string || b is string) return a.Equals(b);
            return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
        }
    }

    // Some element of the named collection fits the condition.
    public class ContainsOperator : CriteriaOperator
    {
        readonly string path; readonly CriteriaOperator condition;

        public ContainsOperator(string collectionProperty, CriteriaOperator condition) { path = collectionProperty; this.condition = condition; }

        internal override bool Fit(object obj)
        {
            var coll = (IEnumerable)Value(obj, path);
            return coll != null && coll.Cast<object>().Any(o => condition == null || condition.Fit(o));
        }
    }
}
