// Stand-in for DevExpress: Data types (sort order, filter criteria, mask manager names) the project calls.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Mask
{
    public class MaskManager { }
    public class NumericMaskManager : MaskManager { }
    public class RegExpMaskManager : MaskManager { }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public abstract class CriteriaOperator { }

    // A filter on one property; the grid keeps the rows it fits.
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { PropertyName = propertyName; Value = value; OperatorType = type; }
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }
        internal bool Fits(object actual)
        {
            if (OperatorType == BinaryOperatorType.Equal) return Equals(actual, Value) || (actual != null && Value != null && actual.ToString() == Value.ToString());
            if (OperatorType == BinaryOperatorType.NotEqual) return !Equals(actual, Value);
            if (!(actual is IComparable a) || Value == null) return false;
            int c = a.CompareTo(Convert.ChangeType(Value, actual.GetType()));
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }
        /// <summary>
        /// Only Equal is written as a symbol, so Greater with 5 on Age gives "[Age] Greater 5";
        /// DevExpress criteria text uses symbols such as &gt; and &lt;&gt;.
        /// </summary>
        public override string ToString() => $"[{PropertyName}] {(OperatorType == BinaryOperatorType.Equal ? "=" : OperatorType.ToString())} {(Value is string ? "'" + Value + "'" : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture))}";
    }
}
