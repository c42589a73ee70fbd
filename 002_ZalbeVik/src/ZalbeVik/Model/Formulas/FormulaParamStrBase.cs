/*
 * Shared base so text literals and addresses fit the same text-typed parameters.
 */
namespace ZalbeVik.Model.Formulas
{
    public abstract class FormulaParamStrBase : FormulaParam
    {
        protected FormulaParamStrBase()
        {
        }
    }
}
