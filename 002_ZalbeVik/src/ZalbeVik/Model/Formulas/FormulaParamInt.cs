/*
 * Integer argument stored as text: Value emits it unquoted, IntValue parses it back with
 * Convert.ToInt32, and Create(2, 3) stores the sum "5".
 */
using System;

namespace ZalbeVik.Model.Formulas
{
    public class FormulaParamInt : FormulaParam
    {
        public override string Value { get { return Param; } }

        public int IntValue { get { return Convert.ToInt32(Param); } }

        internal static FormulaParamInt Create(int num)
        {
            return new FormulaParamInt
            {
                Param = num.ToString()
            };
        }

        internal static FormulaParamInt Create(int num1, int num2)
        {
            return new FormulaParamInt
            {
                Param = (num1 + num2).ToString()
            };
        }
    }
}
