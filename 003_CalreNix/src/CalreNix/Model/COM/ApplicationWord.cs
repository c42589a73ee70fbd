/*
 * Adapts a Word application wrapper to the add-in's shared Office application base, so code
 * written against that base can query Word's document, window and language state. The constructor
 * checks the service provider, stores the wrapper and creates an EventsWord object that is handed
 * this instance. Most getters read straight from the wrapper. Those that can hit a COM failure
 * turn it into false or a default value instead of throwing. Initialize must run before add-in
 * shutdown, because AddInShutdown forwards to the templates manager that Initialize stores.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PowerUser.Model.AddIn;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Office;
using CalreNix.Model.FeatureUsages;
using CalreNix.Model.Services;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;
using SelveRel.Word;
using System;
using System.Windows;

namespace CalreNix.Model.COM
{
    internal partial class ApplicationWord : PuOfficeApplication, IDisposable, IWordApplicationProvider
    {
        /// <summary>
        /// Set only by Initialize and null until then.
        /// </summary>
        private IFileTemplatesManager _fileTemplatesManager;
        private bool _disposedValue;

        public ApplicationWord(
            WordServicesProviderManager serviceProvider,
            IWordApplication wordApplication,
            ICustomUiUpdater customUiUpdater,
            IOfficeSynchronization officeSynchronization) : base(serviceProvider, customUiUpdater)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            Application_Word = wordApplication;
            // The EventsWord object receives this instance, the updater and the synchronization
            // object, and is not kept in a field here.
            _ = new EventsWord(serviceProvider, this, customUiUpdater, officeSynchronization);
        }

        public IWordApplication Application_Word { get; }

        public override bool HasActiveOfficeObject
        {
            get
            {
                try
                {
                    // If the wrapper is null, the ?. yields null, so the result is false without
                    // reading Documents. True needs both an active document and a nonzero document
                    // count.
                    return Application_Word?.ActiveDocument is not null && Application_Word.Documents.Count != 0;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Evaluated left to right, so ActiveDocument is read only after HasActiveOfficeObject has
        /// confirmed that one exists.
        /// </summary>
        public override bool ActiveOfficeObjectHasWindows => HasActiveOfficeObject && Application_Word.ActiveDocument.HasDocumentWindow();

        public override OfficeApplication OfficeApplication => OfficeApplication.Word;

        /// <summary>
        /// Each read builds a new keys object.
        /// </summary>
        public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysWord();

        public override string Name => "Word";

        public override string Version => Application_Word.Build;

        public override double Width => Application_Word.Width;
        public override double Height => Application_Word.Height;
        public override double Top => Application_Word.Top;
        public override double Left => Application_Word.Left;
        public override WindowState WindowState => Application_Word.WindowState;
        public override int Hwnd => Application_Word.WindowHandle;
        public override bool IsVisible
        {
            // Any exception, not only a COM error, reports the application as hidden.
            get { try { return Application_Word.Visible; } catch { return false; } }
        }
        public override bool HasActiveWindow
        {
            get
            {
                try
                {
                    return Application_Word.ActiveWindow != null;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    return false;
                }
            }
        }
        public override bool CanRibbonBeEnabled => HasActiveOfficeObject;

        public override MsoLanguageID ActiveLanguageId
        {
            get
            {
                try
                {
                    // Reads the user interface language setting and casts it to MsoLanguageID.
                    return (MsoLanguageID)Application_Word.LanguageSettings.get_LanguageID(MsoAppLanguageID.msoLanguageIDUI);
                }
                catch (Exception ex)
                {
                    // The failure is logged, and default(MsoLanguageID), the enum's zero value, is
                    // returned instead of propagating the exception.
                    LogHelper.Error(ex);
                    return default(MsoLanguageID);
                }
            }
        }
        public void Dispose()
        {
            // The flag makes repeated Dispose calls release the wrapper only once.
            if (!_disposedValue)
            {
                Application_Word?.Dispose();
                _disposedValue = true;
            }
        }

        public void Initialize(IFileTemplatesManager fileTemplatesManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));
            _fileTemplatesManager = fileTemplatesManager;
        }

        protected override void AddInShutdown()
        {
            // Requires Initialize to have run first; otherwise the field is still null and this
            // call throws.
            _fileTemplatesManager.OnAddInShutdown();
        }
    }
}
