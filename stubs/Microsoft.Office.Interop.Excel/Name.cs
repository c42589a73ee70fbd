// Stand-in for Office's Microsoft.Office.Interop.Excel.Name (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A defined name of a workbook. (Office's Name.Name can't be declared on a class named Name.)
    /// </summary>
    public class Name
    {
        private readonly Names _owner;

        internal Name(Names owner, string definedName, string refersTo, bool visible)
        {
            _owner = owner;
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

        /// <summary>
        /// Deletes the name.
        /// </summary>
        public void Delete()
        {
            _owner.Remove(this);
        }
    }
}
