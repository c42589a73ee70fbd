// Stand-in for Office's Microsoft.Office.Core.DocumentProperty (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A document property: its name, the type of its value and its value.
    /// </summary>
    public class DocumentProperty
    {
        internal DocumentProperty(string name, MsoDocProperties type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        /// <summary>
        /// The name of the property.
        /// </summary>
        public string Name { get; }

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
