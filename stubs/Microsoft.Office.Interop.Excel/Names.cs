// Stand-in for Office's Microsoft.Office.Interop.Excel.Names (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The defined names of a workbook.
    /// </summary>
    public class Names : IEnumerable
    {
        private readonly List<Name> _names = new List<Name>();

        internal Names()
        {
        }

        /// <summary>
        /// The number of names.
        /// </summary>
        public int Count => _names.Count;

        /// <summary>
        /// The name with the given text (case-insensitive) or at the given 1-based index.
        /// </summary>
        public Name Item(object Index = null, object IndexLocal = null, object RefersTo = null)
        {
            var key = OptionalArgument.IsGiven(Index) ? Index : IndexLocal;
            var name = key is string text
                ? Find(text)
                : OptionalArgument.IsGiven(key)
                    ? _names.ElementAtOrDefault(Convert.ToInt32(key, CultureInfo.InvariantCulture) - 1)
                    : _names.FirstOrDefault(n => Equals(n.RefersTo, RefersTo));
            return name ?? throw new COMException($"The workbook has no name '{key ?? RefersTo}'.");
        }

        /// <summary>
        /// Defines a name (replacing a name with the same text) referring to the given formula or constant.
        /// </summary>
        public Name Add(object Name = null, object RefersTo = null, object Visible = null, object MacroType = null,
            object ShortcutKey = null, object Category = null, object NameLocal = null, object RefersToLocal = null,
            object CategoryLocal = null, object RefersToR1C1 = null, object RefersToR1C1Local = null)
        {
            var text = Convert.ToString(OptionalArgument.IsGiven(Name) ? Name : NameLocal, CultureInfo.InvariantCulture);
            if (string.IsNullOrWhiteSpace(text))
            {
                throw new COMException("A name needs a text.");
            }

            var refersTo = Convert.ToString(OptionalArgument.IsGiven(RefersTo) ? RefersTo : RefersToLocal,
                CultureInfo.InvariantCulture) ?? string.Empty;
            if (!refersTo.StartsWith("=", StringComparison.Ordinal))
            {
                refersTo = "=" + refersTo;
            }

            _names.Remove(Find(text));
            var name = new Name(this, text, refersTo, !OptionalArgument.IsGiven(Visible) || OptionalArgument.IsTrue(Visible));
            _names.Add(name);
            return name;
        }

        /// <summary>
        /// Enumerates the names in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _names.GetEnumerator();
        }

        internal Name FindByReference(string refersTo)
        {
            return _names.FirstOrDefault(n => string.Equals(n.RefersTo, refersTo, StringComparison.OrdinalIgnoreCase));
        }

        internal void Remove(Name name)
        {
            _names.Remove(name);
        }

        internal Name Find(string text)
        {
            return _names.FirstOrDefault(n => string.Equals(n.DefinedName, text, StringComparison.OrdinalIgnoreCase));
        }
    }
}
