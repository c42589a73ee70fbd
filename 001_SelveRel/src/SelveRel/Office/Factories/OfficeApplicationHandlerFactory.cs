/*
 * Finds running PowerPoint, Excel and Word instances through COM, or starts new ones, and wraps
 * each raw interop object in the add-in's application wrapper. The GetOrCreate methods first ask
 * for the active object registered under the ProgID and only fall back to Activator.CreateInstance
 * when none is found. For Excel it can also walk the Running Object Table, bind each entry and
 * keep those that resolve to a workbook. Those results are deduplicated by window handle so that
 * one instance is reported once. TryGetOpenedWorkbook searches that list for the instance holding
 * a given file. Lookup failures come back as null or false, while failed starts throw with a
 * translated message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PuCommon.Model.Contracts;
using SelveRel.Excel;
using SelveRel.Ppt;
using SelveRel.Word;

namespace SelveRel.Office.Factories;

public static class OfficeApplicationHandlerFactory
{
    /// <summary>
    /// These ProgIDs serve two purposes: Marshal.GetActiveObject uses them to look up a running
    /// instance, and Type.GetTypeFromProgID uses them when a new instance must be started.
    /// </summary>
    private const string POWER_POINT_APPLICATION = "PowerPoint.Application";
    private const string EXCEL_APPLICATION = "Excel.Application";
    private const string WORD_APPLICATION = "Word.Application";

    /// <summary>
    /// Native COM entry points are used only by GetExcelApplications to enumerate the Running
    /// Object Table and bind its monikers.
    /// </summary>
    [DllImport("ole32.dll")]
    private static extern int CreateBindCtx(uint reserved, out IBindCtx bindCtx);
    
    [DllImport("ole32.DLL")]
    public static extern void GetRunningObjectTable(int reserved, out IRunningObjectTable rot);

    #region PowerPoint

    public static IPptApplication CreateApplicationPpt(Microsoft.Office.Interop.PowerPoint.Application application)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
        return new PptApplication(application);
    }

    public static IPptApplication GetOrCreateApplicationPpt()
    {
        var application = GetActivePowerPointApplication();
        if (application != null)
        {
            return application;
        }

        return CreateApplicationPpt();
    }

    public static IPptApplication CreateApplicationPpt()
    {
        var type = Type.GetTypeFromProgID(POWER_POINT_APPLICATION);
        // Type.GetTypeFromProgID returns null when the ProgID is not registered, and
        // CreateInstance then throws ArgumentNullException instead of reaching the translated
        // exception below.
        if (Activator.CreateInstance(type) is Microsoft.Office.Interop.PowerPoint.Application application)
        {
            return CreateApplicationPpt(application);
        }

        throw new Exception(ElroFen.Properties.Translations.CANNOT_OPEN_A_POWERPOINT_PRESENTATION);
    }

    public static IPptApplication GetActivePowerPointApplication()
    {
        {
            try
            {
                // GetActiveObject throws when no instance is registered, and the catch turns that
                // into null, which the GetOrCreate methods read as nothing running.
                if (Marshal.GetActiveObject(POWER_POINT_APPLICATION) is Microsoft.Office.Interop.PowerPoint.Application application)
                {
                    return CreateApplicationPpt(application);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        return null;
    }

    #endregion

    #region Excel

    public static IExcelApplication GetOrCreateExcelApplication()
    {
        var application = GetActiveExcelApplication();
        if (application != null)
        {
            return application;
        }

        // A fresh instance started here is hidden, gets no workbook and has macros force-disabled,
        // unlike the defaults of the overload it calls.
        return CreateApplicationExcel(false, false, false);
    }

    public static IExcelApplication CreateApplicationExcel(Microsoft.Office.Interop.Excel.Application application)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
        return new ExcelApplication(application);
    }

    public static IExcelApplication CreateApplicationExcel(bool addNewWorkbook, bool macrosEnabled = true, bool isVisible = true)
    {
        var type = Type.GetTypeFromProgID(EXCEL_APPLICATION);
        Microsoft.Office.Interop.Excel.Application? application;
        try
        {
            application = Activator.CreateInstance(type) as Microsoft.Office.Interop.Excel.Application;
        }
        catch (InvalidCastException)
        {
            // Falls back to the Excel class id when the instance created from the ProgID cannot be cast
            application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"))
            );
        }

        // A null here means the created object could not be used as an Excel application, so the
        // method ends in the exception below.
        if (application != null)
        {
            if (!macrosEnabled)
            {
                // This is set on the raw application before the wrapper exists and before the
                // optional new workbook is added.
                application.AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable;
            }
            var excelApplication = CreateApplicationExcel(application);
            excelApplication.Visible = isVisible;

            if (addNewWorkbook)
            {
                excelApplication.AddNewWorkbook();
            }

            return excelApplication;
        }

        throw new Exception(ElroFen.Properties.Translations.CANNOT_OPEN_AN_EXCEL_WORKBOOK);
    }

    public static IEnumerable<IExcelApplication> GetExcelApplications()
    {
        // Excel registers each open workbook in the Running Object Table, so binding an entry
        // yields a Workbook rather than an Application.
        GetRunningObjectTable(0, out var rot);
        rot.EnumRunning(out var monikerEnumerator);
        // The fetched count pointer is zero, so no count is written back, and the loop relies on
        // Next returning 0 while an entry was fetched.
        var pNumFetched = new IntPtr();
        var monikers = new IMoniker[1];

        CreateBindCtx(0, out var bindCtx);

        while (monikerEnumerator.Next(1, monikers, pNumFetched) == 0)
        {
            Microsoft.Office.Interop.Excel.Application? excelApplication = null;
            try
            {
                var unknownId = new Guid("{00000000-0000-0000-C000-000000000046}"); // IUnknown
                monikers[0].BindToObject(bindCtx, null, ref unknownId, out var boundObject);
                if (boundObject is Microsoft.Office.Interop.Excel.Workbook workbook)
                {
                    excelApplication = workbook.Application;
                }
            }
            catch
            {
                // Entries that fail to bind are skipped, and the loop moves on to the next
                // moniker.
                continue;
            }
            
            // The yield sits outside the try because C# does not allow yield return inside a try
            // block that has a catch clause.
            if (excelApplication != null)
            {
                // An instance is yielded once per open workbook, so an instance with three
                // workbooks appears three times; GetDistinctExcelApplications drops the repeats.
                yield return CreateApplicationExcel(excelApplication);
            }
        }
    }

    public static IExcelApplication GetActiveExcelApplication()
    {
        try
        {
            if (Marshal.GetActiveObject(EXCEL_APPLICATION) is Microsoft.Office.Interop.Excel.Application application)
            {
                return CreateApplicationExcel(application);
            }
        }
        catch (Exception)
        {
            return null;
        }

        return null;
    }

    public static IExcelApplication GetFirstExcelApplication()
    {
        // The enumeration is lazy, so binding stops at the first visible instance, and the result
        // is null if no instance is visible.
        return GetDistinctExcelApplications()
            .FirstOrDefault(a => a.Visible);
    }

    public static bool TryGetOpenedWorkbook(string filePath, out IExcelApplication excelApplication, out IExcelWorkbook workbook)
    {
        excelApplication = null;
        workbook = null;

        // A null or empty path returns false with both outputs left null.
        if (string.IsNullOrEmpty(filePath))
        {
            return false;
        }
        
        var distinctApplications = GetDistinctExcelApplications();

        foreach (IExcelApplication application in distinctApplications)
        {
            // An exception while reading one instance's workbooks abandons only that instance, and
            // the search continues with the next one.
            try
            {
                foreach (IExcelWorkbook openedWorkbook in application.Workbooks)
                {
                    // The match is on the full path, case-insensitive under the current culture,
                    // so "C:\Data\Book.xlsx" matches "c:\data\BOOK.XLSX" but a bare "Book.xlsx"
                    // matches nothing.
                    if (string.Equals(openedWorkbook.FullName, filePath, StringComparison.CurrentCultureIgnoreCase))
                    {
                        excelApplication = application;
                        workbook = openedWorkbook;
                        return true;
                    }
                }
            }
            catch (Exception)
            {}
        }

        return false;
    }

    private static IEnumerable<IExcelApplication> GetDistinctExcelApplications()
    {
        var seenWindowHandles = new HashSet<int>();
        var excelApplications = GetExcelApplications();

        foreach (IExcelApplication excelApplication in excelApplications)
        {
            // The window handle acts as the instance identity, and HashSet.Add returns false for a
            // handle already seen, so only the first wrapper per instance is passed on.
            if (seenWindowHandles.Add(excelApplication.WindowHandle))
            {
                yield return excelApplication;
            }
        }
    }

    #endregion

    #region Word

    public static IWordApplication CreateApplicationWord(Microsoft.Office.Interop.Word.Application application)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
        return new WordApplication(application);
    }

    public static IWordApplication GetOrCreateApplicationWord()
    {
        var word = GetActiveWordApplication();
        if (word != null)
        {
            return word;
        }

        // Word follows the same lookup-then-create order, but starts the instance inline without
        // setting visibility or macro security.
        var type = Type.GetTypeFromProgID(WORD_APPLICATION);
        if (Activator.CreateInstance(type) is Microsoft.Office.Interop.Word.Application application)
        {
            return CreateApplicationWord(application);
        }

        throw new Exception(ElroFen.Properties.Translations.CANNOT_OPEN_A_WORD_PRESENTATION);
    }

    public static IWordApplication GetActiveWordApplication()
    {
        {
            try
            {
                if (Marshal.GetActiveObject(WORD_APPLICATION) is Microsoft.Office.Interop.Word.Application application)
                {
                    return CreateApplicationWord(application);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        return null;
    }

    #endregion
}
