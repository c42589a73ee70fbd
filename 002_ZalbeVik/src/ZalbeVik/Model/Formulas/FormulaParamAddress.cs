
/*
 * Formula argument whose Value is the raw Param text, inserted unquoted, for cell references or
 * nested expressions. The two-part Create overloads join their parts with Excel's & operator, and
 * a FormulaParamStr part contributes its quoted Value, so Create(FormulaParamStr.Create("x"),
 * "A1") yields "x"&A1.
 */
namespace ZalbeVik.Model.Formulas
{
    public class FormulaParamAddress : FormulaParamStrBase
    {
        public override string Value { get { return Param; } }

        internal static FormulaParamAddress Create(string text)
        {
            return new FormulaParamAddress
            {
                Param = text
            };
        }

        internal static FormulaParamAddress Create(string text1, string text2)
        {
            return new FormulaParamAddress
            {
                Param = text1 + "&" + text2
            };
        }

        internal static FormulaParamAddress Create(FormulaParamStr text1, string text2)
        {
            return new FormulaParamAddress
            {
                Param = text1.Value + "&" + text2
            };
        }

        internal static FormulaParamAddress Create(string text1, FormulaParamStr text2)
        {
            return new FormulaParamAddress
            {
                Param = text1 + "&" + text2.Value
            };
        }
    }
}
