// Stand-in for Office's Microsoft.Office.Core.DocumentProperties (Office can't run here).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The built-in text properties (title, author, keywords, ...) of a document, by name.
    /// A property that was never set holds an empty text.
    /// </summary>
    public class DocumentProperties
    {
        private static readonly HashSet<string> BuiltIn = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Title", "Subject", "Author", "Keywords", "Comments", "Template", "Last Author", "Category", "Manager", "Company"
        };

        private readonly Dictionary<string, DocumentProperty> _properties =
            new Dictionary<string, DocumentProperty>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The property with a built-in name (Office's error for another name).
        /// </summary>
        public dynamic this[object Index] => Find(Index);

        private DocumentProperty Find(object index)
        {
            var name = Convert.ToString(index, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;
            // Office also accepts numeric indexes and other built-in names such as "Creation
            // Date"; here both throw.
            if (!BuiltIn.Contains(name))
            {
                throw new COMException($"The document has no built-in property '{name}'.");
            }

            if (!_properties.TryGetValue(name, out var property))
            {
                property = new DocumentProperty(MsoDocProperties.msoPropertyTypeString, string.Empty);
                _properties[name] = property;
            }

            return property;
        }
    }
}
