using System.Collections.Generic;
using System.Text;

namespace PowerUser.Model.Formulas
{
    /// <summary>
    /// Reads the formula of a chart series, =SERIES(name, categories, values, order), and tells the sheet of its name.
    /// </summary>
    public class SeriesFormulaParser
    {
        /// <summary>
        /// Reads the formula of a chart series.
        /// </summary>
        /// <param name="seriesFormula">The formula, e.g. =SERIES('Data 1'!$B$1,'Data 1'!$A$2:$A$5,'Data 1'!$B$2:$B$5,1).</param>
        public SeriesFormulaParser(string seriesFormula)
        {
            var arguments = GetArguments(seriesFormula ?? string.Empty);
            if (arguments.Count > 0)
            {
                SeriesNameWorksheet = GetWorksheet(arguments[0]);
            }
        }

        /// <summary>
        /// Gets the sheet of the series' name; null when the name is not a reference to a sheet.
        /// </summary>
        public string SeriesNameWorksheet { get; }

        private static List<string> GetArguments(string formula)
        {
            var arguments = new List<string>();
            var start = formula.IndexOf('(');
            var end = formula.LastIndexOf(')');
            if (start < 0 || end <= start)
            {
                return arguments;
            }

            var current = new StringBuilder();
            var inQuotes = false;
            foreach (var character in formula.Substring(start + 1, end - start - 1))
            {
                if (character == '\'')
                {
                    inQuotes = !inQuotes;
                }

                if (character == ',' && !inQuotes)
                {
                    arguments.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }

                current.Append(character);
            }

            arguments.Add(current.ToString().Trim());
            return arguments;
        }

        private static string GetWorksheet(string reference)
        {
            var separator = reference.LastIndexOf('!');
            if (separator <= 0)
            {
                return null;
            }

            var sheet = reference.Substring(0, separator);
            if (sheet.Length >= 2 && sheet.StartsWith("'") && sheet.EndsWith("'"))
            {
                sheet = sheet.Substring(1, sheet.Length - 2).Replace("''", "'");
            }

            return sheet;
        }
    }
}
