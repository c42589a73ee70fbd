/*
 * Wraps Word automation for the active document: reading and editing the built-in Keywords
 * property, and creating, finding, grouping and ungrouping shapes. Shapes leave the helper wrapped
 * as WordShape objects, which carry the Word application, an undo service and the color manager.
 * Grouping depends on the current selection, so it clears the selection first, selects each shape,
 * groups the resulting ShapeRange and clears the selection again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PowerUser.Model.FeatureUsages;
using PuCommon.Model.Logging;
using SelveRel.Office;
using SelveRel.Word;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model.COM
{
    internal class DocumentHelper : IDocumentHelper
    {
        private readonly IWordApplicationProvider wordApplicationProvider;
        private readonly IOfficeUndoService officeUndoService;
        private readonly IOfficeColorManagerWord officeColorManagerWord;
        private const string BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS = "Keywords";

        public DocumentHelper(IWordApplicationProvider wordApplicationProvider,
            IOfficeUndoService undoService, IOfficeColorManagerWord colorManager)
        {
            this.wordApplicationProvider = wordApplicationProvider;
            officeUndoService = undoService;
            officeColorManagerWord = colorManager;
        }

        private IWordApplication WordApplication => wordApplicationProvider.Application_Word;

        /// <summary>
        /// Returns true only when Keywords is a string property containing the default-theme tag,
        /// and reports the feature usage in that case. Any exception is swallowed, so a missing or
        /// unreadable property gives false.
        /// </summary>
        public bool SendFeatureUsageIfDefaultTheme(Document document)
        {
            LogHelper.Information("Check feature usage");

            try
            {
                var value = document.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];
                if (value != null
                    && (MsoDocProperties)value.Type == MsoDocProperties.msoPropertyTypeString
                    && value.Value != null
                    && ((string)value.Value).Contains("CALRENIX_IS_DEFAULT_THEME_TAG"))
                {
                    LogHelper.Information("Feature usage: default theme");
                    FeatureUsageHelper.Update("WORD.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW");
                    return true;
                }
            }
            catch
            {
                // Nothing to do
            }

            return false;
        }

        /// <summary>
        /// Deletes every occurrence of keyword from the Keywords string, so "a TAG b TAG" with
        /// keyword "TAG" becomes "a  b ". A null or empty keyword makes string.Replace throw, and
        /// that exception is only logged.
        /// </summary>
        public void RemoveKeywordBuiltInDocumentProperty(Document document, string keyword)
        {
            try
            {
                var value = document.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS];

                if (value != null
                    && (MsoDocProperties)value.Type == MsoDocProperties.msoPropertyTypeString
                    && !string.IsNullOrEmpty((string)value.Value))
                {
                    var valueString = ((string)value.Value).Replace(keyword, "");
                    // The property is indexed again here to write the edited string back to the
                    // document.
                    document.BuiltInDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Value = valueString;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType,
            float left, float top, float width, float height)
        {
            return new WordShape(AddShape(msoAutoShapeType, left, top, width, height),
                WordApplication, officeUndoService, officeColorManagerWord);
        }

        /// <summary>
        /// Always adds the shape to the active document, not to a document passed by the caller.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType msoAutoShapeType,
            float left, float top, float width, float height)
        {
            return WordApplication.ActiveDocument.Shapes.AddShape((int)msoAutoShapeType,
                left, top, width, height);
        }

        /// <summary>
        /// Width and height default to -1 and are handed to Word unchanged.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument,
            float left, float top, float width = -1, float height = -1)
        {
            return WordApplication.ActiveDocument.Shapes.AddPicture(
                fileName, linkToFile, saveWithDocument, left, top, width, height);
        }

        /// <summary>
        /// Collapses the current selection, which drops any shapes that were selected.
        /// </summary>
        public void UnSelectShapes()
        {
            WordApplication.Selection.EndOf();
        }

        public List<IOfficeShape> GetSelectedShapes()
        {
            List<IOfficeShape> shapes = new List<IOfficeShape>();
            foreach (Shape shape in WordApplication.ActiveWindow.Selection.ShapeRange)
            {
                shapes.Add(new WordShape(shape,
                    WordApplication,
                    officeUndoService, officeColorManagerWord));
            }

            return shapes;
        }

        /// <summary>
        /// Linear scan of the active document's shapes; returns null when no shape has the given
        /// ID.
        /// </summary>
        public IOfficeShape GetShape(int shapeId)
        {
            foreach (Shape shape in WordApplication.ActiveDocument.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new WordShape(shape,
                        WordApplication,
                        officeUndoService, officeColorManagerWord);
                }
            }
            return null;
        }

        /// <summary>
        /// An empty list gives null, and a single shape is returned as it is without being grouped.
        /// </summary>
        public IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup)
        {
            if (shapesToGroup.Count == 0)
            {
                return null;
            }

            if (shapesToGroup.Count == 1)
            {
                return shapesToGroup[0];
            }

            // The selection is cleared first so the ShapeRange grouped below holds only the shapes
            // selected in this loop.
            UnSelectShapes();
            foreach (var shape in shapesToGroup)
            {
                shape.Select(false);
            }

            Shape groupShape = WordApplication.ActiveWindow.Selection.ShapeRange.Group();

            // Clearing the selection again leaves no shape selected once the group exists.
            UnSelectShapes();
            return new WordShape(groupShape, WordApplication, officeUndoService, officeColorManagerWord);
        }

        /// <summary>
        /// Works out the released shapes by comparing shape IDs before and after ungrouping. A
        /// shape that is not a group comes back alone in a one-item list.
        /// </summary>
        public List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            if (!shape.IsGroup())
            {
                return new List<IOfficeShape>(1) { shape };
            }

            // Takes a snapshot of the existing IDs. Any shape that appears only after UnGroup is
            // treated as a former member of the group.
            var shapesIds = WordApplication.ActiveWindow.Document.Shapes.Cast<Shape>()
               .Select(documentShape => documentShape.ID).ToArray();

            shape.UnGroup();

            // These wrappers get UndoService.NoUndo rather than the injected undo service.
            return WordApplication.ActiveWindow.Document.Shapes.Cast<Shape>()
               .Where(documentShape => !shapesIds.Contains(documentShape.ID))
               .Select(documentShape => (IOfficeShape)new WordShape(documentShape, WordApplication,
                   UndoService.NoUndo, officeColorManagerWord)).ToList();
        }

        /// <summary>
        /// Runs Word's built-in FileSendAsAttachment command through the command bars.
        /// </summary>
        public void SendAsAttachment()
        {
            WordApplication.CommandBars.ExecuteMso("FileSendAsAttachment");
        }
    }
}
