/*
 * Builds Excel formula text by joining strings: each builder starts with "=", places each
 * argument's Value inside the function call, and leaves quoting to the argument type
 * (FormulaParamStr quotes its text, while FormulaParamAddress and FormulaParamInt do not).
 * CombineAddresses strips a leading "=" from each piece, so builder results can be chained with &.
 * GetSheetNameFormula makes a sheet-reference prefix, and CleanFormula removes that prefix from a
 * live interop Range's local formula.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZalbeVik.Model.Formulas
{
    public static class FormulaHelper
    {
        /// <summary>
        /// Only TextJoin uses this; the other builders write the comma literally, so changing it
        /// leaves them unaffected.
        /// </summary>
        private const string PARAMETER_SEPARATOR = ",";

        internal const string UPPER = "UPPER";

        internal const string LOWER = "LOWER";

        internal const string PROPER = "PROPER";

        #region Methods
        /// <summary>
        /// Emits exactly three arguments; for example, a FormulaParamStr ",", true and the address
        /// A1:A3 give =TEXTJOIN(",",TRUE,A1:A3).
        /// </summary>
        public static string TextJoin(FormulaParamStrBase delimiter, bool ignoreEmpty, FormulaParamStrBase text1)
        {
            return "=TEXTJOIN(" + delimiter.Value + PARAMETER_SEPARATOR + ToBoolStr(ignoreEmpty) + PARAMETER_SEPARATOR + text1.Value + ")";
        }

        private static string ToBoolStr(bool b)
        {
            return b ? "TRUE" : "FALSE";
        }

        public static string Transpose(FormulaParamStrBase array)
        {
            return "=TRANSPOSE(" + array.Value + ")";
        }

        /// <summary>
        /// Appends "!" and adds single quotes only when the name starts with a digit or contains a
        /// character other than a letter, digit, underscore or dot, doubling any apostrophe inside.
        /// Sheet1 gives Sheet1!, "Q1 Data" gives 'Q1 Data'!, and Q'1 gives 'Q''1'!. IsLetterOrDigit
        /// accepts non-ASCII letters, and an empty name gives "!".
        /// </summary>
        public static string GetSheetNameFormula(string name)
        {
            string sheetNameFormula = name + "!";
            if (name.Length > 0 && (char.IsDigit(name[0]) || name.Any(c => !char.IsLetterOrDigit(c) && c != '_' && c != '.')))
            {
                sheetNameFormula = "'" + name.Replace("'", "''") + "'" + "!";
            }

            return sheetNameFormula;
        }

        /// <summary>
        /// Returns true only when the cell holds a string formula starting with "=" and removing
        /// every ordinal occurrence of sheetNameFormula changed it; the result is then written back
        /// through FormulaLocal. For example, =Sheet1!A1+Sheet1!B1 with Sheet1! becomes =A1+B1.
        /// </summary>
        public static bool CleanFormula(Range range, string sheetNameFormula)
        {
            string? formula = range.FormulaLocal as string;
            if (formula is not null && formula.StartsWith("="))
            {
                var cleanedFormula = formula.Replace(sheetNameFormula, string.Empty);
                if (cleanedFormula != formula)
                {
                    range.FormulaLocal = cleanedFormula;
                    return true;
                }
            }
            return false;
        }

        internal static string Upper(FormulaParamStrBase text)
        {
            return "=" + UPPER + "(" + text.Value + ")";
        }

        internal static string Lower(FormulaParamStrBase text)
        {
            return "=" + LOWER + "(" + text.Value + ")";
        }

        internal static string Proper(FormulaParamStrBase text)
        {
            return "=" + PROPER + "(" + text.Value + ")";
        }

        /// <summary>
        /// An omitted instanceNum arrives as null, and an IntValue of 0 is handled the same way:
        /// both drop the fourth argument, so every occurrence is replaced. A value of 2 gives
        /// =SUBSTITUTE(A1,"a","b",2).
        /// </summary>
        public static string Substitute(FormulaParamStrBase text, FormulaParamStrBase oldText, FormulaParamStrBase newText, [Optional] FormulaParamInt instanceNum)
        {
            if (instanceNum == default || instanceNum.IntValue == 0)
            {
                return $"=SUBSTITUTE({text.Value},{oldText.Value},{newText.Value})";
            }
            return $"=SUBSTITUTE({text.Value},{oldText.Value},{newText.Value},{instanceNum.Value})";
        }

        /// <summary>
        /// Omitting numChars or passing 1 gives the one-argument form, which Excel also reads as
        /// one character; 3 gives =LEFT(A1,3).
        /// </summary>
        public static string Left(FormulaParamStrBase text, [Optional] FormulaParamInt numChars)
        {
            if (numChars == default || numChars.IntValue == 1)
            {
                return $"=LEFT({text.Value})";
            }
            return $"=LEFT({text.Value},{numChars.Value})";
        }

        public static string Right(FormulaParamStrBase text, [Optional] FormulaParamInt numChars)
        {
            if (numChars == default || numChars.IntValue == 1)
            {
                return $"=RIGHT({text.Value})";
            }
            return $"=RIGHT({text.Value},{numChars.Value})";
        }

        /// <summary>
        /// Writes numCharsAsFormula.Value unchanged, so an address-type parameter such as LEN(A1)-2
        /// stays an expression, while a FormulaParamStr would become a quoted literal.
        /// </summary>
        public static string Right(FormulaParamStrBase text, FormulaParamStrBase numCharsAsFormula)
        {
            return $"=RIGHT({text.Value},{numCharsAsFormula.Value})";
        }

        public static string Len(FormulaParamStrBase text)
        {
            return $"=LEN({text.Value})";
        }

        /// <summary>
        /// Combine addresses using & which is a combinaison symbol in excel.
        /// Example : A2 & B3.
        /// </summary>
        public static string CombineAddresses(params string[] formulas)
        {
            // Drops one leading "=" per piece; ("=UPPER(A1)", "B1") gives =UPPER(A1)&B1, and no
            // arguments give just "=".
            var formulaList = new List<string>();
            foreach (var toBeCleanedformula in formulas)
            {
                var formula = toBeCleanedformula;
                if (toBeCleanedformula.StartsWith("="))
                {
                    formula = toBeCleanedformula.Substring(1);
                }

                formulaList.Add(formula);
            }

            return "=" + string.Join("&", formulaList);
        }

        public static string Clean(FormulaParamAddress text)
        {
            return "=" + "CLEAN(" + text.Value + ")";
        }
        #endregion
    }
}
