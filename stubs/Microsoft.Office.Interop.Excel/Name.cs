// Stand-in for Office's Microsoft.Office.Interop.Excel.Name (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A defined name of a workbook. (Office's Name.Name can't be declared on a class named Name.)
    /// </summary>
    public class Name
    {
        internal Name(string definedName, string refersTo, bool visible)
        {
            DefinedName = definedName;
            RefersTo = refersTo;
            Visible = visible;
        }

        /// <summary>
        /// What the name refers to, as a formula ("=Sheet1!$A$1").
        /// </summary>
        public string RefersTo { get; set; }

        /// <summary>
        /// Whether the name is visible.
        /// </summary>
        public bool Visible { get; set; }

        internal string DefinedName { get; }
    }
}
