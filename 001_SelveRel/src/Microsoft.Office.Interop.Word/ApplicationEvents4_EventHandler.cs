/*
 * Declares the delegate signatures that handlers must match to receive Word application events,
 * with marshaling attributes on each parameter that say how the COM event source's arguments reach
 * managed code. COM objects arrive as interface pointers wrapped for managed use. A ref bool
 * Cancel or Handled parameter marked both In and Out lets a handler write an answer back to the
 * caller. Most delegates carry TypeIdentifier with the same scope GUID plus their full name, which
 * makes them equivalent at runtime to same-named delegates in other assemblies; the rest are plain
 * delegates of this assembly.
 */
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Takes only the Document, marshaled as an interface pointer, so a handler can observe the
    /// event but has no value to hand back to the source.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeDataSourceLoadEventHandler")]
    public delegate void ApplicationEvents4_MailMergeDataSourceLoadEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc);

    /// <summary>
    /// Handled is marked both In and Out, so a value the handler assigns to it is marshaled back to
    /// the event source after the call returns.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeDataSourceValidate2EventHandler")]
    public delegate void ApplicationEvents4_MailMergeDataSourceValidate2EventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Handled);

    /// <summary>
    /// Same shape as the Validate2 delegate above, except that Handled here carries only the In
    /// attribute; keep the two signatures distinct when editing either one.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeDataSourceValidateEventHandler")]
    public delegate void ApplicationEvents4_MailMergeDataSourceValidateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.In] ref bool Handled);

    /// <summary>
    /// Document-only signature; the name string in TypeIdentifier must match the delegate's full
    /// name for type equivalence to pair it with its counterpart.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeWizardSendToCustomEventHandler")]
    public delegate void ApplicationEvents4_MailMergeWizardSendToCustomEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc);

    /// <summary>
    /// FromState, ToState and Handled are all passed by reference but marked In only, so the two
    /// int states and the flag travel toward the handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeWizardStateChangeEventHandler")]
    public delegate void ApplicationEvents4_MailMergeWizardStateChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.In] ref int FromState, [System.Runtime.InteropServices.In] ref int ToState, [System.Runtime.InteropServices.In] ref bool Handled);

    /// <summary>
    /// Has no TypeIdentifier, so it is not unified with a delegate of the same name defined in
    /// another assembly.
    /// </summary>
    public delegate void ApplicationEvents4_NewDocumentEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc);

    /// <summary>
    /// Receives a ProtectedViewWindow instead of a Document; it is the first of four protected-view
    /// delegates here declared without TypeIdentifier.
    /// </summary>
    public delegate void ApplicationEvents4_ProtectedViewWindowActivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ProtectedViewWindow PvWindow);

    /// <summary>
    /// CloseReason arrives by value as a plain int, while Cancel is In and Out, so the Cancel value
    /// the handler leaves behind goes back to the source.
    /// </summary>
    public delegate void ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ProtectedViewWindow PvWindow, [System.Runtime.InteropServices.In] int CloseReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    /// <summary>
    /// Like BeforeClose but without a reason code: only the window and the In and Out Cancel flag.
    /// </summary>
    public delegate void ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ProtectedViewWindow PvWindow, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    /// <summary>
    /// Window-only signature matching the Activate delegate above.
    /// </summary>
    public delegate void ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ProtectedViewWindow PvWindow);

    /// <summary>
    /// From here the protected-view delegates carry TypeIdentifier again, which pairs them by name
    /// across assemblies.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowOpenEventHandler")]
    public delegate void ApplicationEvents4_ProtectedViewWindowOpenEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ProtectedViewWindow PvWindow);

    /// <summary>
    /// Same window-only parameter list as the Open delegate.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowSizeEventHandler")]
    public delegate void ApplicationEvents4_ProtectedViewWindowSizeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ProtectedViewWindow PvWindow);

    /// <summary>
    /// Takes no arguments, so nothing is marshaled in either direction.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_StartupEventHandler")]
    public delegate void ApplicationEvents4_StartupEventHandler();

    /// <summary>
    /// Passes two interface pointers, Document and then Window, and a handler must take them in
    /// that order.
    /// </summary>
    public delegate void ApplicationEvents4_WindowActivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Window Wn);

    /// <summary>
    /// Receives the Selection rather than a Document; Cancel is In and Out, so the handler's answer
    /// reaches the event source.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeDoubleClickEventHandler")]
    public delegate void ApplicationEvents4_WindowBeforeDoubleClickEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Selection Sel, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    /// <summary>
    /// Identical in shape to the double-click delegate: a Selection plus an In and Out Cancel.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeRightClickEventHandler")]
    public delegate void ApplicationEvents4_WindowBeforeRightClickEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Selection Sel, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);

    /// <summary>
    /// Same Document and Window pair as WindowActivate, but declared with TypeIdentifier.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowDeactivateEventHandler")]
    public delegate void ApplicationEvents4_WindowDeactivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Window Wn);

    /// <summary>
    /// Selection-only signature, without TypeIdentifier and with no value passed back.
    /// </summary>
    public delegate void ApplicationEvents4_WindowSelectionChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Selection Sel);

    /// <summary>
    /// Document and Window pair, matching WindowDeactivate.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSizeEventHandler")]
    public delegate void ApplicationEvents4_WindowSizeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Document Doc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Window Wn);

    /// <summary>
    /// Both XMLNode arguments are interface pointers; Reason is an int passed by reference but
    /// marked In only.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_XMLSelectionChangeEventHandler")]
    public delegate void ApplicationEvents4_XMLSelectionChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Selection Sel, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XMLNode OldXMLNode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XMLNode NewXMLNode, [System.Runtime.InteropServices.In] ref int Reason);

    /// <summary>
    /// A single XMLNode interface pointer; nothing is returned to the source.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_XMLValidationErrorEventHandler")]
    public delegate void ApplicationEvents4_XMLValidationErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XMLNode XMLNode);
}
