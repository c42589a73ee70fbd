/*
 * String-literal argument whose Value wraps Param in double quotes; Create("a", "b") joins the
 * parts before quoting, giving "ab".
 */
namespace ZalbeVik.Model.Formulas
{
    public class FormulaParamStr : FormulaParamStrBase
    {
        public override string Value { get { return "\"" + Param + "\""; } }

        internal static FormulaParamStr Create(string text)
        {
            return new FormulaParamStr
            {
                Param = text
            };
        }

        internal static FormulaParamStr Create(string text1, string text2)
        {
            return new FormulaParamStr
            {
                Param = text1 + text2
            };
        }
    }
}
