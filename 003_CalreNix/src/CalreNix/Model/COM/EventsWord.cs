/*
 * Connects Word application events to the add-in in its constructor and reacts to them. A change
 * of selection is narrowed to exactly one shape or inline shape that holds a chart, and that chart
 * is passed to the chart contextual window manager with its on-screen position. Save, close, open
 * and new-document events log the document name, strip a keyword property before saving, clean up
 * a per-document map workbook on close and record feature usage. The four protected-view handlers
 * write the global IsProtected flag that other code reads from OfficeGlobals. Most handlers catch
 * and log exceptions; the close and selection-change handlers do not.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Office.Interop.Word;
using PowerUser.Model.Office;
using PowerUser.Model.AddIn;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Services;
using CalreNix.Model.ContextualWindows;
using CalreNix.Model.Helpers.Extensions;
using CalreNix.Model.Library.Maps;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using PuCommon.Model.Screens;
using SelveRel.Word;
using Application = Microsoft.Office.Interop.Word.Application;
using Shape = Microsoft.Office.Interop.Word.Shape;
using Window = Microsoft.Office.Interop.Word.Window;


namespace CalreNix.Model.COM
{
    internal partial class EventsWord : OfficeEvents
    {
        /// <summary>
        /// Services are looked up here each time an event fires, not cached at construction.
        /// </summary>
        readonly IPuServiceProvider _serviceProvider;
        private readonly IWordApplicationProvider _wordApplicationProvider;

        public EventsWord(IPuServiceProvider serviceProvider, IWordApplicationProvider wordApplicationProvider, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization) : base(customUiUpdater, officeSynchronization, serviceProvider)
        {
            // Only the application provider is null-checked, and the check runs before any event
            // is attached.
            PuContract.RequiresNotNull(PuContract.CheckParam(wordApplicationProvider, nameof(wordApplicationProvider)));
            _serviceProvider = serviceProvider;
            _wordApplicationProvider = wordApplicationProvider;
            SubscribeToWordEvents(wordApplicationProvider);
        }

        private void SubscribeToWordEvents(IWordApplicationProvider wordApplicationProvider)
        {
            // Each handler below is attached once per EventsWord instance.
            var application = wordApplicationProvider.Application_Word;
            application.WindowSelectionChange += Application_WordOnWindowSelectionChange;
            application.DocumentBeforeSave += Application_WordOnDocumentBeforeSave;
            application.DocumentBeforeClose += ApplicationOnDocumentBeforeClose;
            application.WindowActivate += ApplicationOnWindowActivate;
            application.DocumentOpen += DocumentOpen;
            application.NewDocument += NewDocument;
            application.ProtectedViewWindowActivate += ProtectedViewWindowActivate;
            application.ProtectedViewWindowDeactivate += ProtectedViewWindowDeactivate;
            application.ProtectedViewWindowBeforeClose += ProtectedViewWindowBeforeClose;
            application.ProtectedViewWindowBeforeEdit += ProtectedViewWindowBeforeEdit;
        }

        private void ShapesSelected(ShapeRange shapeRange)
        {
            // A selection of two or more shapes is ignored; Cast<Shape>().First() takes the single
            // shape.
            if (shapeRange.Count == 1)
            {
                SingleShapeSelected(shapeRange.Cast<Shape>().First());
            }
        }

        private void Application_WordOnWindowSelectionChange(Selection selection)
        {
            LogHelper.Information(nameof(Application_WordOnWindowSelectionChange));
            
            // Only inline-shape and floating-shape selections are dispatched. Text and other
            // selection types do nothing beyond the log line.
            if(selection.Type == WdSelectionType.wdSelectionInlineShape)
            {
                InlineShapesSelected(selection.InlineShapes);
            }
            else if(selection.Type == WdSelectionType.wdSelectionShape)
            {
                ShapesSelected(selection.ShapeRange);
            }
        }

        private void SingleShapeSelected(Shape shape)
        {
            if (shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                // The chart, the shape's ID and its absolute screen position, computed from the
                // Word application and the screen service, identify and place the contextual
                // window.
                _serviceProvider.GetService<IChartContextualWindowManager>().ChartSelected(shape.Chart, shape.ID, shape.GetAbsolutePosition(_wordApplicationProvider.Application_Word, _serviceProvider.GetService<IScreenService>()));
            }
        }

        private void InlineShapesSelected(InlineShapes inlineShapes)
        {
            if (inlineShapes.Count == 1)
            {
                // Word collections are 1-based, so index 1 is the only item when Count is 1.
                SingleInlineShapeSelected(inlineShapes[1]);
            }
        }

        private void SingleInlineShapeSelected(InlineShape inlineShape)
        {
            if (inlineShape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                // For inline shapes, AnchorID is passed where the floating-shape path passes ID.
                _serviceProvider.GetService<IChartContextualWindowManager>().ChartSelected(inlineShape.Chart, inlineShape.AnchorID, inlineShape.GetAbsolutePosition(_wordApplicationProvider.Application_Word, _serviceProvider.GetService<IScreenService>()));
            }
        }

        /// <summary>
        /// saveAsUi and cancel are never changed, so the save always goes ahead. Errors from
        /// removing the keyword are logged and do not block the save.
        /// </summary>
        private void Application_WordOnDocumentBeforeSave(Document doc, ref bool saveAsUi, ref bool cancel)
        {
            try
            {
                LogHelper.Information($"{nameof(Application_WordOnDocumentBeforeSave)}: '{GetDocumentName(doc)}'");

                _serviceProvider.GetService<IDocumentHelper>().RemoveKeywordBuiltInDocumentProperty(doc, "CALRENIX_IS_DEFAULT_THEME_TAG");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void ApplicationOnDocumentBeforeClose(Document doc, ref bool cancel)
        {
            LogHelper.Information($"{nameof(ApplicationOnDocumentBeforeClose)}: '{GetDocumentName(doc)}'");

            // The map helper is resolved in the scope of the document's full name; when none
            // exists, the null-conditional skips the cleanup. Contextual windows are then closed.
            _serviceProvider.GetService<IMapHelper>(doc.FullName)?.CleanMapWorkbook();
            RequestToCloseContextualWindows();
        }

        private void ApplicationOnWindowActivate(Document doc, Window window)
        {
            try
            {
                LogHelper.Information($"{nameof(ApplicationOnWindowActivate)}: '{GetDocumentName(doc)}'");

                // Called on every window activation. Errors are logged so activation is never
                // interrupted.
                SetInitializedIfNeeded();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void DocumentOpen(Document doc)
        {
            try
            {
                LogHelper.Information($"{nameof(DocumentOpen)}: '{GetDocumentName(doc)}'");

                // When the default-theme usage is sent and the call returns true, the handler
                // returns early and no open event is recorded. Otherwise exactly one of the two
                // open counters is updated.
                if (_serviceProvider.GetService<IDocumentHelper>().SendFeatureUsageIfDefaultTheme(doc))
                {
                    return;
                }

                // Whether a file counts as legacy is decided from its full path.
                if (OfficeLegacyFilesHelper.IsLegacyFileFormat(doc.FullName))
                {
                    FeatureUsageHelper.Update("WORD.DOCUMENT.LEGACY.OPEN");
                }
                else
                {
                    FeatureUsageHelper.Update("WORD.DOCUMENT.OPEN");
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void NewDocument(Document doc)
        {
            try
            {
                LogHelper.Information($"{nameof(NewDocument)}: '{GetDocumentName(doc)}'");

                // The return value is not used here, so a new document records no separate usage
                // event.
                _serviceProvider.GetService<IDocumentHelper>().SendFeatureUsageIfDefaultTheme(doc);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private string GetDocumentName(Document doc)
        {
            // Reading Name is a COM call that can throw. Any failure gives an empty string, so the
            // log lines built from it never throw.
            try
            {
                return doc.Name;
            }
            catch
            {
                return string.Empty;
            }
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            // The flag is set to true, then the ribbon is invalidated so its callbacks are
            // re-evaluated for protected mode.
            try
            {
                LogHelper.Information($@"{nameof(ProtectedViewWindowActivate)} - Protected mode: true");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            // Leaving a protected-view window clears the flag and refreshes the ribbon.
            try
            {
                LogHelper.Information($@"{nameof(ProtectedViewWindowDeactivate)} - Protected mode: false");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
 
        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, int closeReason, ref bool cancel)
        {
            // Closing a protected-view window also clears the flag. cancel is never set, so the
            // close always proceeds.
            try
            {
                LogHelper.Information($@"{nameof(ProtectedViewWindowBeforeClose)} - Protected mode: false");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            // Before editing, the flag is set to true and the ribbon is left as it is. cancel is
            // never set, so editing always proceeds.
            try
            {
                LogHelper.Information($@"{nameof(ProtectedViewWindowBeforeEdit)}");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
    }
}
