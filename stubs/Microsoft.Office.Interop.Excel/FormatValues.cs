// Stand-in helper for Office's Microsoft.Office.Interop.Excel formats (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Formats kept on their own (a conditional format's, a chart text's), with Excel's cell defaults
    /// unless other defaults are given.
    /// </summary>
    internal sealed class FormatValues : IFormatHolder
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public FormatValues(IDictionary<string, object> defaults = null)
        {
            if (defaults != null)
            {
                foreach (var value in defaults)
                {
                    _values[value.Key] = value.Value;
                }
            }
        }

        public object GetFormat(string key)
        {
            return _values.TryGetValue(key, out var value) ? value : CellFormats.Default(key);
        }

        public void SetFormat(string key, object value)
        {
            _values[key] = value;
        }
    }
}
