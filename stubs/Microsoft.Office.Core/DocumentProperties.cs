// Stand-in for Office's Microsoft.Office.Core.DocumentProperties (Office can't run here).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The built-in document properties (title, author, keywords, ...) of a document, by name.
    /// A property that was never set holds an empty text (text properties) or nothing.
    /// </summary>
    public class DocumentProperties
    {
        private static readonly Dictionary<string, MsoDocProperties> BuiltIn =
            new Dictionary<string, MsoDocProperties>(StringComparer.OrdinalIgnoreCase)
            {
                ["Title"] = MsoDocProperties.msoPropertyTypeString,
                ["Subject"] = MsoDocProperties.msoPropertyTypeString,
                ["Author"] = MsoDocProperties.msoPropertyTypeString,
                ["Keywords"] = MsoDocProperties.msoPropertyTypeString,
                ["Comments"] = MsoDocProperties.msoPropertyTypeString,
                ["Template"] = MsoDocProperties.msoPropertyTypeString,
                ["Last Author"] = MsoDocProperties.msoPropertyTypeString,
                ["Category"] = MsoDocProperties.msoPropertyTypeString,
                ["Manager"] = MsoDocProperties.msoPropertyTypeString,
                ["Company"] = MsoDocProperties.msoPropertyTypeString
            };

        private readonly Dictionary<string, DocumentProperty> _properties =
            new Dictionary<string, DocumentProperty>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The property with a built-in name (Office's error for another name). Setting a property sets its value.
        /// </summary>
        public dynamic this[object Index]
        {
            get => Find(Index);
            set => Find(Index).Value = (object)value is DocumentProperty property ? (object)property.Value : value;
        }

        private DocumentProperty Find(object index)
        {
            var name = Convert.ToString(index, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;
            if (!BuiltIn.TryGetValue(name, out var type))
            {
                throw new COMException($"The document has no built-in property '{name}'.");
            }

            if (!_properties.TryGetValue(name, out var property))
            {
                property = new DocumentProperty(name, type, string.Empty);
                _properties[name] = property;
            }

            return property;
        }
    }
}
