/*
 * Holds Excel add-in file names and fixed indexes, plus one lazily created shared instance whose
 * Application and ActiveSheet properties are read again from the global office application on
 * every access, so they follow whichever workbook is currently active.
 */
using Microsoft.Office.Interop.Excel;
using SelveRel.Excel;
using PowerUser.Model.Office;
using ZalbeVik.Model.COM;

namespace ZalbeVik.Model.Helpers
{
    internal class ConstantsExcel: IConstantsExcel
    {
        internal const string UDF = "ZalbeVik_UDF.xll";
        internal const string UDF_INTELLISENSE = "ZalbeVik_UDF_IntelliSense.xll";
        internal const string UDF_64 = "ZalbeVik_UDF64.xll";
        internal const string UDF_INTELLISENSE_64 = "ZalbeVik_UDF_IntelliSense64.xll";
        public const int TEMPORARY_ROW_INDEX = 1;
        public const int TEMPORARY_COLUMN_INDEX = 11229;
        public const string ZALBEVIK_IS_DEFAULT_THEME_TAG = "ZALBEVIK_IS_DEFAULT_THEME_TAG";
        
        private static readonly object Lock = new object();
        /// <summary>
        /// Marked volatile so that the unlocked first check in Instance cannot see a reference to
        /// an object that is only partly constructed.
        /// </summary>
        private static volatile IConstantsExcel _instance;
        /// <summary>
        /// Returns null when the global office application is not an ApplicationExcel, because the
        /// as-cast and ?. turn a mismatch into null instead of an exception.
        /// </summary>
        public IExcelApplication Application => (OfficeGlobals.Instance.PuOfficeApplication as ApplicationExcel)?.Application_Excel;

        public Worksheet ActiveSheet => Application?.ActiveWorkbook?.ActiveSheet;

        private ConstantsExcel()
        {
        }

        public static IConstantsExcel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // The second null check stops two threads that both saw null outside the
                        // lock from creating two instances.
                        if (_instance == null)
                        {
                            _instance = new ConstantsExcel();
                        }
                    }
                }

                return _instance;
            }
        }
    }
}
