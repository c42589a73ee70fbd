/*
 * Base for formula arguments; subclasses render the stored Param text through Value.
 */
namespace ZalbeVik.Model.Formulas
{
    public abstract class FormulaParam
    {
        public string Param { get; set; }

        public abstract string Value { get; }

        protected FormulaParam()
        {
        }
    }
}
