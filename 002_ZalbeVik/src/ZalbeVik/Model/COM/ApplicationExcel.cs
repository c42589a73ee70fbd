/*
 * Wraps an Excel application object behind the add-in's Office application base class and exposes
 * its window geometry, visibility, version and UI language to the shared ribbon and feature-usage
 * code. Most probes catch failures and return a neutral value such as false, 0 or no language
 * instead of throwing. The constructor creates a companion events object and hands it this
 * instance, and ActivateEvents and DeactivateEvents forward to it. Dispose releases the wrapped
 * application once, guarded by a flag.
 */
using Microsoft.Office.Core;
using PowerUser.Model.AddIn;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using ZalbeVik.Model.FeatureUsages;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using SelveRel.Excel;
using SelveRel.Office;
using System;

namespace ZalbeVik.Model.COM
{
    partial class ApplicationExcel : PuOfficeApplication, IDisposable, IExcelApplicationProvider
    {
        private readonly EventsExcel _eventsExcel;
        /// <summary>
        /// Set after the first Dispose so that later calls do not dispose the wrapped application
        /// again.
        /// </summary>
        private bool _disposedValue;

        public ApplicationExcel(IPuServiceProvider serviceProvider, IExcelApplication excelApplication, PowerUser.Model.CustomUI.Interfaces.ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
            : base(serviceProvider, customUiUpdater)
        {

            Application_Excel = excelApplication;
            // Runs after Application_Excel is assigned, so the instance handed to the events
            // object already has its application set.
            _eventsExcel = new EventsExcel(this, customUiUpdater, officeSynchronization, serviceProvider);
        }

        public IExcelApplication Application_Excel { get; }

        public override bool HasActiveOfficeObject
        {
            get
            {
                try
                {
                    // Both checks read the shared ConstantsExcel application rather than
                    // Application_Excel, and a COMException from either read counts as no active
                    // workbook.
                    return ConstantsExcel.Instance.Application.ActiveWorkbook != null && ConstantsExcel.Instance.Application.Workbooks.Count > 0;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    return false;
                }
            }
        }

        public override bool ActiveOfficeObjectHasWindows
        {
            // The && short-circuits, so ActiveWorkbook is only dereferenced when
            // HasActiveOfficeObject returned true.
            get { return HasActiveOfficeObject && ConstantsExcel.Instance.Application.ActiveWorkbook.Windows.Count > 0; }
        }

        public override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        /// <summary>
        /// Each read creates a new keys object.
        /// </summary>
        public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysExcel();
        public override string Name => "Excel";

        /// <summary>
        /// Joins the two values with a dot, for example Version "16.0" and Build 1234 give
        /// "16.0.1234".
        /// </summary>
        public override string Version => Application_Excel.Version + "." + Application_Excel.Build;

        public override double Width => Application_Excel.Width;

        public override double Height => Application_Excel.Height;

        public override double Top => Application_Excel.Top;

        public override double Left => Application_Excel.Left;

        public override System.Windows.WindowState WindowState => Application_Excel.WindowState;

        public override int Hwnd
        {
            get
            {
                try
                {
                    return Application_Excel.WindowHandle;
                }
                catch
                {
                    // Any exception, not only a COMException, yields 0, so callers must treat 0 as
                    // having no window handle.
                    return 0;
                }
            }
        }

        public override bool IsVisible
        {
            get
            {
                try
                {
                    return Application_Excel.Visible;
                }
                catch
                {
                    // Any failure while reading visibility reports the application as hidden.
                    return false;
                }
            }
        }

        public override bool HasActiveWindow
        {
            get
            {
                try
                {
                    return Application_Excel.ActiveWindow != null;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    return false;
                }
            }
        }

        public override bool CanRibbonBeEnabled
        {
            get
            {
                // The ribbon can be enabled exactly when an active workbook exists.
                return HasActiveOfficeObject;
            }
        }

        public override MsoLanguageID ActiveLanguageId
        {
            get
            {
                try
                {
                    // Reads the language the user interface is set to and casts it to the language
                    // enum.
                    return (MsoLanguageID)Application_Excel.LanguageSettings.LanguageID[MsoAppLanguageID.msoLanguageIDUI];
                }
                catch (Exception ex)
                {
                    // The failure is logged and then mapped to msoLanguageIDNone rather than
                    // rethrown.
                    LogHelper.Error(ex);
                    return MsoLanguageID.msoLanguageIDNone;
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Disposes the wrapped application only if it is non-null, and the flag then turns any
            // repeat call into a no-op.
            if (!_disposedValue)
            {
                ((IDisposable)Application_Excel)?.Dispose();

                _disposedValue = true;
            }
        }

        #endregion IDisposable Members

        #region Public Methods

        public void DeactivateEvents()
        {
            // Passes this instance so the events object knows which wrapper it is detaching from.
            _eventsExcel.DeactivateEvents(this);
        }

        public void ActivateEvents()
        {
            _eventsExcel.ActivateEvents(this);
        }

        /// <summary>
        /// Performs no work when the add-in shuts down.
        /// </summary>
        protected override void AddInShutdown()
        {
        }
        #endregion Public Methods
    }
}
