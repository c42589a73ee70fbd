// Stand-in for Office's Microsoft.Office.Core.DocumentProperty (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A document property: the type of its value and its value.
    /// </summary>
    public class DocumentProperty
    {
        internal DocumentProperty(MsoDocProperties type, object value)
        {
            Type = type;
            Value = value;
        }

        /// <summary>
        /// The type of the value.
        /// </summary>
        public MsoDocProperties Type { get; }

        /// <summary>
        /// The value.
        /// </summary>
        public dynamic Value { get; set; }
    }
}
