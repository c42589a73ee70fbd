/*
 * Wraps a sequence of workbooks so they can be counted, looked up by name and enumerated. The
 * count is taken once in the constructor. Lookups and enumeration go back to the sequence passed
 * in each time. A name with no match raises an ArgumentException with a translated message instead
 * of returning null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Contracts;
using ElroFen.Properties;

namespace SelveRel.Excel
{
    internal class ExcelWorkbookCollection : IExcelWorkbookCollection
    {
        readonly IEnumerable<IExcelWorkbook> _workbooks;

        public ExcelWorkbookCollection(IEnumerable<IExcelWorkbook> workbooks)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(workbooks, nameof(workbooks)));
            _workbooks = workbooks;
            // Count() walks the whole sequence once here, so the stored value is a snapshot and
            // does not follow later changes to a live source.
            Count = _workbooks.Count();
        }

        public int Count { get; }
        public IExcelWorkbook this[string workbookName]
        {
            get
            {
                // Names match by exact, case-sensitive string equality, and the first match wins,
                // so a later workbook with the same name can't be reached through this indexer.
                var value = _workbooks.FirstOrDefault(p => p.Name == workbookName);
                if (value == null)
                {
                    throw new ArgumentException(String.Format(Translations.WORKBOOK_X_NOT_FOUND_IN_THE_WORKBOOKS_COLLECTION,
                        workbookName));
                }

                return value;
            }
        }
        public IEnumerator<IExcelWorkbook> GetEnumerator()
        {
            return _workbooks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
