using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using SelveRel.Office;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Works on the shapes and properties of the active Word document.
    /// </summary>
    public interface IDocumentHelper
    {
        /// <summary>
        /// Counts a feature usage when the document was made from the default theme; returns whether it was.
        /// </summary>
        /// <param name="document">The document to check.</param>
        bool SendFeatureUsageIfDefaultTheme(Document document);

        /// <summary>
        /// Removes a keyword from the document's built-in Keywords property.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="keyword">The keyword to remove.</param>
        void RemoveKeywordBuiltInDocumentProperty(Document document, string keyword);

        /// <summary>
        /// Adds an auto shape to the active document and wraps it.
        /// </summary>
        IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        /// <summary>
        /// Adds an auto shape to the active document.
        /// </summary>
        Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        /// <summary>
        /// Adds a picture to the active document (-1 as width or height keeps the picture's own size).
        /// </summary>
        Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width = -1, float height = -1);

        /// <summary>
        /// Unselects the selected shapes.
        /// </summary>
        void UnSelectShapes();

        /// <summary>
        /// Gets the selected shapes.
        /// </summary>
        List<IOfficeShape> GetSelectedShapes();

        /// <summary>
        /// Gets the shape of the active document that has the given id, or null.
        /// </summary>
        /// <param name="shapeId">The shape id.</param>
        IOfficeShape GetShape(int shapeId);

        /// <summary>
        /// Ungroups a group shape and gives the shapes it held (the shape itself when it is no group).
        /// </summary>
        /// <param name="shape">The shape to ungroup.</param>
        List<IOfficeShape> UnGroupShape(IOfficeShape shape);

        /// <summary>
        /// Groups the given shapes and gives the group (the shape itself when there is one, null when there is none).
        /// </summary>
        /// <param name="shapesToGroup">The shapes to group.</param>
        IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup);

        /// <summary>
        /// Opens Word's "send as attachment" command.
        /// </summary>
        void SendAsAttachment();
    }
}
