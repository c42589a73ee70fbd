// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_Event (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The events of the Word application (SelveRel subscribes to them through ComAwareEventInfo).
    /// </summary>
    public interface ApplicationEvents4_Event
    {
        /// <summary>Word's Startup event.</summary>
        event ApplicationEvents4_StartupEventHandler Startup;

        /// <summary>Word's DocumentChange event.</summary>
        event ApplicationEvents4_DocumentChangeEventHandler DocumentChange;

        /// <summary>Word's DocumentOpen event.</summary>
        event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;

        /// <summary>Word's DocumentBeforeClose event.</summary>
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        /// <summary>Word's DocumentBeforePrint event.</summary>
        event ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint;

        /// <summary>Word's DocumentBeforeSave event.</summary>
        event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;

        /// <summary>Word's WindowActivate event.</summary>
        event ApplicationEvents4_WindowActivateEventHandler WindowActivate;

        /// <summary>Word's WindowDeactivate event.</summary>
        event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;

        /// <summary>Word's WindowSelectionChange event.</summary>
        event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        /// <summary>Word's WindowBeforeRightClick event.</summary>
        event ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick;

        /// <summary>Word's WindowBeforeDoubleClick event.</summary>
        event ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;

        /// <summary>Word's EPostagePropertyDialog event.</summary>
        event ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog;

        /// <summary>Word's EPostageInsert event.</summary>
        event ApplicationEvents4_EPostageInsertEventHandler EPostageInsert;

        /// <summary>Word's MailMergeAfterMerge event.</summary>
        event ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge;

        /// <summary>Word's MailMergeAfterRecordMerge event.</summary>
        event ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge;

        /// <summary>Word's MailMergeBeforeMerge event.</summary>
        event ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge;

        /// <summary>Word's MailMergeBeforeRecordMerge event.</summary>
        event ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge;

        /// <summary>Word's MailMergeDataSourceLoad event.</summary>
        event ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad;

        /// <summary>Word's MailMergeDataSourceValidate event.</summary>
        event ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate;

        /// <summary>Word's MailMergeWizardSendToCustom event.</summary>
        event ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom;

        /// <summary>Word's MailMergeWizardStateChange event.</summary>
        event ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange;

        /// <summary>Word's WindowSize event.</summary>
        event ApplicationEvents4_WindowSizeEventHandler WindowSize;

        /// <summary>Word's XMLSelectionChange event.</summary>
        event ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange;

        /// <summary>Word's XMLValidationError event.</summary>
        event ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError;

        /// <summary>Word's DocumentSync event.</summary>
        event ApplicationEvents4_DocumentSyncEventHandler DocumentSync;

        /// <summary>Word's EPostageInsertEx event.</summary>
        event ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx;

        /// <summary>Word's MailMergeDataSourceValidate2 event.</summary>
        event ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2;

        /// <summary>Word's ProtectedViewWindowOpen event.</summary>
        event ApplicationEvents4_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        /// <summary>Word's ProtectedViewWindowBeforeEdit event.</summary>
        event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        /// <summary>Word's ProtectedViewWindowBeforeClose event.</summary>
        event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <summary>Word's ProtectedViewWindowSize event.</summary>
        event ApplicationEvents4_ProtectedViewWindowSizeEventHandler ProtectedViewWindowSize;

        /// <summary>Word's ProtectedViewWindowActivate event.</summary>
        event ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <summary>Word's ProtectedViewWindowDeactivate event.</summary>
        event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <summary>Word's NewDocument event.</summary>
        event ApplicationEvents4_NewDocumentEventHandler NewDocument;
    }
}
