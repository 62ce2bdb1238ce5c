// Stand-in for MathParserNet, which no package registry serves: Simplify computes an arithmetic
// expression with System.Data.DataTable.Compute and throws when the expression is not one.
using System;
using System.Data;
using System.Globalization;

namespace MathParserNet
{
    public class SimplificationReturnValue
    {
        public enum ReturnTypes
        {
            INTEGER,
            DOUBLE
        }

        public ReturnTypes ReturnType;
        public double DoubleValue;
    }

    public class Parser
    {
        public SimplificationReturnValue Simplify(string expression)
        {
            object value = new DataTable().Compute(expression, null);
            SimplificationReturnValue result = new SimplificationReturnValue();
            result.DoubleValue = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            result.ReturnType = value is int || value is long || value is decimal && result.DoubleValue == Math.Floor(result.DoubleValue)
                ? SimplificationReturnValue.ReturnTypes.INTEGER
                : SimplificationReturnValue.ReturnTypes.DOUBLE;
            return result;
        }
    }
}
