/*
 * Abstract base for Excel contextual window view models: it adds a settable Excel Range, requires
 * subclasses to implement Initialize(range), and passes the color provider to the base.
 */
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Office;
using PowerUser.ViewModels.Contextual;

namespace ZalbeVik.ViewModels.Contextual
{
    internal abstract class ExcelBaseWindowContextualViewModel : BaseWindowContextualViewModel
    {
        public Range Range { get; set; }
        public abstract void Initialize(Range range);

        protected ExcelBaseWindowContextualViewModel(IOfficeColorProvider colorProvider) : base(colorProvider)
        {
        }
    }
}
