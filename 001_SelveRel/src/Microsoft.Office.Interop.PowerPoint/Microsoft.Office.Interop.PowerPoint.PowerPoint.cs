/*
 * Declares local COM interop definitions for part of the PowerPoint object model: an event
 * interface for the application object, the delegate types its events are raised through, and
 * three COM interfaces for animation effects, their read-only settings and chart error bars. Every
 * type carries a TypeIdentifier, and the interfaces also carry a Guid, so the runtime can match
 * each one to the host's type library and treat it as equivalent to other definitions with the
 * same identity. Calls into the interfaces run no managed code: the interop layer forwards each
 * accessor or method to the COM object. Events run the other way: PowerPoint raises them through
 * the EApplication source interface, and the runtime invokes the subscribed delegates with COM
 * pointers wrapped as the interfaces named in each signature.
 */
namespace Microsoft.Office.Interop.PowerPoint
{

	/// <summary>
	/// ComEventInterface ties the managed events below to the COM source interface EApplication;
	/// the second argument names the event provider type, which here is the same interface. Adding
	/// a handler to an application object cast to this interface makes the runtime connect a sink
	/// to the host's connection point for EApplication, and removing the handler undoes that
	/// subscription.
	/// </summary>
	[global::System.Runtime.InteropServices.ComEventInterface(typeof(global::Microsoft.Office.Interop.PowerPoint.EApplication), typeof(global::Microsoft.Office.Interop.PowerPoint.EApplication))]
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_Event")]
	public interface EApplication_Event
	{
		/// <summary>
		/// Each event is typed by a delegate of matching name, and that delegate's signature, not
		/// the event name, fixes which arguments a handler receives and whether it can cancel
		/// anything.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
		/// <summary>
		/// The right-click and double-click events use delegates that end in ref bool Cancel, so a
		/// handler can veto the pending click action before the host carries it out.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
		/// <summary>
		/// Three close events exist: PresentationBeforeClose can be cancelled through its
		/// delegate's Cancel flag, while this one and PresentationCloseFinal receive just the
		/// Presentation and cannot stop the close.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler PresentationClose;
		/// <summary>
		/// PresentationSave has no Cancel parameter; a handler that needs to stop a save must use
		/// PresentationBeforeSave instead.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler PresentationSave;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler PresentationOpen;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationNewSlideEventHandler PresentationNewSlide;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler WindowActivate;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler WindowDeactivate;
		/// <summary>
		/// SlideShowBegin, NextBuild, NextSlide, OnNext and OnPrevious all hand the handler a
		/// SlideShowWindow, whereas SlideShowEnd hands it the Presentation.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler SlideShowBegin;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler SlideShowEnd;
		/// <summary>
		/// PresentationPrint gives the handler the Presentation being printed and offers no way to
		/// cancel the print.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationPrintEventHandler PresentationPrint;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;
		/// <summary>
		/// SlideShowNextClick is the one event here whose delegate also passes an Effect, the
		/// animation interface declared further down.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextClickEventHandler SlideShowNextClick;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_AfterNewPresentationEventHandler AfterNewPresentation;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;
		/// <summary>
		/// PresentationSync passes an enum from the shared Office core library, so handlers need
		/// that library's MsoSyncEventType as well as the PowerPoint types.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSyncEventHandler PresentationSync;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnNextEventHandler SlideShowOnNext;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;
		/// <summary>
		/// The five protected view events receive a ProtectedViewWindow rather than a Presentation;
		/// the BeforeEdit and BeforeClose ones can be cancelled.
		/// </summary>
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseFinalEventHandler PresentationCloseFinal;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_AfterDragDropOnSlideEventHandler AfterDragDropOnSlide;
		event global::Microsoft.Office.Interop.PowerPoint.EApplication_AfterShapeSizeChangeEventHandler AfterShapeSizeChange;
	}

	/// <summary>
	/// Cancel is passed by ref and marked In and Out, so whatever the handler leaves in it is
	/// copied back to PowerPoint after the call; setting it to true asks the host to keep the
	/// presentation open, and leaving it false lets the close go ahead. With several handlers
	/// attached, every invocation shares the same ref variable, so each handler sees the value left
	/// by the one before it.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeCloseEventHandler")]
	public delegate void EApplication_PresentationBeforeCloseEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref bool Cancel);

	/// <summary>
	/// Same cancel contract as the before-close delegate: a handler that sets Cancel to true asks
	/// the host not to save, and later handlers in the invocation list see that value.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeSaveEventHandler")]
	public delegate void EApplication_PresentationBeforeSaveEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref bool Cancel);

	/// <summary>
	/// Pres arrives as a COM interface pointer wrapped as Presentation because of MarshalAs
	/// Interface; the handler returns nothing, so it can observe the close but not change it.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler")]
	public delegate void EApplication_PresentationCloseEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres);

	/// <summary>
	/// Same single-argument shape as the plain close delegate, used by the separate
	/// PresentationCloseFinal event.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseFinalEventHandler")]
	public delegate void EApplication_PresentationCloseFinalEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres);

	/// <summary>
	/// Receives the newly added Slide rather than its Presentation, so a handler that needs the
	/// presentation must reach it through the slide's own members.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationNewSlideEventHandler")]
	public delegate void EApplication_PresentationNewSlideEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Slide Sld);

	/// <summary>
	/// Open, print and save below share this one-argument shape, each receiving just the affected
	/// Presentation with no way to alter the outcome.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler")]
	public delegate void EApplication_PresentationOpenEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationPrintEventHandler")]
	public delegate void EApplication_PresentationPrintEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler")]
	public delegate void EApplication_PresentationSaveEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres);

	/// <summary>
	/// SyncEventType is an In enum passed by value, so nothing flows back to the host from this
	/// handler.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSyncEventHandler")]
	public delegate void EApplication_PresentationSyncEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres, [global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Core.MsoSyncEventType SyncEventType);

	/// <summary>
	/// Activate, deactivate and open for protected view windows receive the window alone and cannot
	/// cancel.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowActivateEventHandler")]
	public delegate void EApplication_ProtectedViewWindowActivateEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow ProtViewWindow);

	/// <summary>
	/// ProtectedViewCloseReason tells the handler why the window is closing; Cancel, passed by ref
	/// with In and Out, is copied back so that true asks the host to keep the window open.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowBeforeCloseEventHandler")]
	public delegate void EApplication_ProtectedViewWindowBeforeCloseEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow ProtViewWindow, [global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.PpProtectedViewCloseReason ProtectedViewCloseReason, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref bool Cancel);

	/// <summary>
	/// Setting Cancel to true asks the host not to leave protected view for editing; the flag is
	/// copied back after every handler in the list has run.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowBeforeEditEventHandler")]
	public delegate void EApplication_ProtectedViewWindowBeforeEditEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow ProtViewWindow, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref bool Cancel);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowDeactivateEventHandler")]
	public delegate void EApplication_ProtectedViewWindowDeactivateEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow ProtViewWindow);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowOpenEventHandler")]
	public delegate void EApplication_ProtectedViewWindowOpenEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow ProtViewWindow);

	/// <summary>
	/// Receives the selected slides as a SlideRange wrapper rather than a single Slide, so a
	/// handler must be ready for a range holding several slides.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler")]
	public delegate void EApplication_SlideSelectionChangedEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideRange SldRange);

	/// <summary>
	/// The SlideShowWindow argument is wrapped from the COM pointer the host passes; this same
	/// shape is reused by the next-build, next-slide, on-next and on-previous delegates.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler")]
	public delegate void EApplication_SlideShowBeginEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn);

	/// <summary>
	/// Unlike the other slide show delegates, this one receives the Presentation rather than a
	/// SlideShowWindow.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler")]
	public delegate void EApplication_SlideShowEndEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextBuildEventHandler")]
	public delegate void EApplication_SlideShowNextBuildEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn);

	/// <summary>
	/// Both arguments are COM interface pointers; the Effect is typed by the interface defined
	/// below, so a handler can read its timing, type and shape through that wrapper.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextClickEventHandler")]
	public delegate void EApplication_SlideShowNextClickEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Effect nEffect);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler")]
	public delegate void EApplication_SlideShowNextSlideEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnNextEventHandler")]
	public delegate void EApplication_SlideShowOnNextEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnPreviousEventHandler")]
	public delegate void EApplication_SlideShowOnPreviousEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Wn);

	/// <summary>
	/// Activate and deactivate both pass the Presentation together with its DocumentWindow, each
	/// marshaled as a separate interface pointer.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler")]
	public delegate void EApplication_WindowActivateEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.DocumentWindow Wn);

	/// <summary>
	/// Sel wraps the current Selection; setting Cancel to true asks the host to skip its own
	/// double-click handling, and the value is copied back because the parameter is ref with In and
	/// Out.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeDoubleClickEventHandler")]
	public delegate void EApplication_WindowBeforeDoubleClickEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Selection Sel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref bool Cancel);

	/// <summary>
	/// Same contract as the double-click delegate, applied to the right-click action.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeRightClickEventHandler")]
	public delegate void EApplication_WindowBeforeRightClickEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Selection Sel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref bool Cancel);

	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler")]
	public delegate void EApplication_WindowDeactivateEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Presentation Pres, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.DocumentWindow Wn);

	/// <summary>
	/// Receives just the new Selection and cannot cancel the change.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler")]
	public delegate void EApplication_WindowSelectionChangeEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In()] global::Microsoft.Office.Interop.PowerPoint.Selection Sel);

	/// <summary>
	/// With an empty TypeIdentifier, the Guid attribute alone supplies the identity for type
	/// equivalence; that Guid is also the interface ID requested when a COM object is cast to
	/// Effect, so an object not implementing it makes the cast throw InvalidCastException.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.TypeIdentifier]
	[global::System.Runtime.InteropServices.Guid("914934DF-5A91-11CF-8700-00AA0060263B")]
	public interface Effect
	{
		/// <summary>
		/// Getter and setter share one DispId because IDispatch tells property get from property
		/// put by its invoke flags, not by the identifier; every DispId here must match the host's
		/// type library exactly.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2003)]
		global::Microsoft.Office.Interop.PowerPoint.Shape Shape
		{
			// InternalCall marks the accessor as having no managed body; the runtime's COM interop
			// supplies the call into the native object.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2003)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			// MarshalAs Interface on the setter's parameter passes the managed Shape wrapper to
			// the host as its underlying COM interface pointer.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2003)]
			[param: global::System.Runtime.InteropServices.In()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// toPos is an In integer passed by value; any range check is the host's, and a failure
		/// comes back as an exception mapped from the returned HRESULT rather than from a check on
		/// the managed side.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2004)]
		void MoveTo([global::System.Runtime.InteropServices.In()] int toPos);

		/// <summary>
		/// After Delete the managed wrapper is still a live object, but what later calls through it
		/// do is decided by the host, not by this interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2007)]
		void Delete();

		/// <summary>
		/// Timing has only a getter; each read returns a wrapper for whatever interface pointer the
		/// host hands back, and the timing is changed through that object's own members.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2009)]
		global::Microsoft.Office.Interop.PowerPoint.Timing Timing
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2009)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Enum values cross as their underlying integer, so casting an integer not defined in
		/// MsoAnimEffect compiles and is passed through unchanged, leaving validation to the host.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2010)]
		global::Microsoft.Office.Interop.PowerPoint.MsoAnimEffect EffectType
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2010)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2010)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// EffectParameters has only a getter and returns the host's parameter object as an
		/// interface wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2011)]
		global::Microsoft.Office.Interop.PowerPoint.EffectParameters EffectParameters
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2011)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// TextRangeStart and TextRangeLength have only getters, so the text span an effect covers
		/// can be read here but not set.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2012)]
		int TextRangeStart
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2012)]
			get;
		}

		[global::System.Runtime.InteropServices.DispId(2013)]
		int TextRangeLength
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2013)]
			get;
		}

		/// <summary>
		/// Paragraph is a plain int with both accessors; no bounds are applied on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2014)]
		int Paragraph
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2014)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2014)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// BStr marshaling turns the returned COM BSTR into a managed string and frees the native
		/// copy, so callers get an ordinary string with nothing to release.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2015)]
		string DisplayName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2015)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Exit is an MsoTriState rather than a bool, so code should compare it against the enum's
		/// named members instead of treating it as true or false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2016)]
		global::Microsoft.Office.Core.MsoTriState Exit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2016)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2016)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Behaviors has only a getter and returns the effect's behavior collection as an interface
		/// wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2017)]
		global::Microsoft.Office.Interop.PowerPoint.AnimationBehaviors Behaviors
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2017)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Returns the read-only view declared next; settings read through it describe the same
		/// effect and are changed through Effect's own members where a setter exists.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2018)]
		global::Microsoft.Office.Interop.PowerPoint.EffectInformation EffectInformation
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2018)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Every property declared here has only a getter, so through this interface an effect's
	/// settings can be read but not changed; the Guid is the interface ID used when the host's
	/// object is cast to this type.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.Guid("914934E2-5A91-11CF-8700-00AA0060263B")]
	[global::System.Runtime.InteropServices.TypeIdentifier]
	public interface EffectInformation
	{
		/// <summary>
		/// AfterEffect is an enum read across as its underlying integer; values the enum does not
		/// name are passed through without a check.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2003)]
		global::Microsoft.Office.Interop.PowerPoint.MsoAnimAfterEffect AfterEffect
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2003)]
			get;
		}

		/// <summary>
		/// AnimateBackground and AnimateTextInReverse are MsoTriState values, so they should be
		/// compared against the enum's named members rather than cast to bool.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2004)]
		global::Microsoft.Office.Core.MsoTriState AnimateBackground
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2004)]
			get;
		}

		[global::System.Runtime.InteropServices.DispId(2005)]
		global::Microsoft.Office.Core.MsoTriState AnimateTextInReverse
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2005)]
			get;
		}

		/// <summary>
		/// BuildByLevelEffect reports the host's level setting as an MsoAnimateByLevel value with
		/// no conversion on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2006)]
		global::Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel BuildByLevelEffect
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2006)]
			get;
		}

		/// <summary>
		/// Dim returns a ColorFormat interface wrapper, so its color is read through that object's
		/// members rather than as a plain value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2007)]
		global::Microsoft.Office.Interop.PowerPoint.ColorFormat Dim
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2007)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// PlaySettings and SoundEffect are returned as interface wrappers over the host's objects;
		/// reading them creates no new settings.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2008)]
		global::Microsoft.Office.Interop.PowerPoint.PlaySettings PlaySettings
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2008)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[global::System.Runtime.InteropServices.DispId(2009)]
		global::Microsoft.Office.Interop.PowerPoint.SoundEffect SoundEffect
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2009)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// TextUnitEffect is a getter-only enum read as its underlying integer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2010)]
		global::Microsoft.Office.Interop.PowerPoint.MsoAnimTextUnitEffect TextUnitEffect
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2010)]
			get;
		}
	}

	/// <summary>
	/// Carries the same ComImport, TypeIdentifier and Guid pattern as Effect; the Guid is the
	/// interface ID requested when a chart object is cast to ErrorBars.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.TypeIdentifier]
	[global::System.Runtime.InteropServices.Guid("92D41A67-F07E-4CA4-AF6F-BEF486AA4E6F")]
	public interface ErrorBars
	{
		/// <summary>
		/// The DispIds here come from two separate ranges, 1124 and 2001; each must match the host
		/// library exactly, because callers look members up by these numbers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1124)]
		global::Microsoft.Office.Interop.PowerPoint.XlEndStyleCap EndStyle
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(1124)]
			get;
			// The setter takes an XlEndStyleCap value passed by value; like any enum it crosses as
			// an integer, and the host decides whether it is valid.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(1124)]
			[param: global::System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Format has only a getter and returns a ChartFormat wrapper; the error bars' appearance
		/// is changed through that object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2001)]
		global::Microsoft.Office.Interop.PowerPoint.ChartFormat Format
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.DispId(2001)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}
}
