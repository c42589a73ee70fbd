using Microsoft.Office.Core;

using PuCommon.Model.Contracts;

using SelveRel.Office;

#pragma warning disable IDE0009, IDE1006, IDE0028, IDE0058, IDE0042

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wraps an interop CustomXMLPart and records an undo state before changing its content.
    /// </summary>
    public class PptCustomXmlPart : IPptCustomXmlPart
    {
        private readonly IOfficeUndoService _undoService;
        private readonly CustomXMLPart _xmlPart;

        public PptCustomXmlPart(CustomXMLPart xmlPart, IOfficeUndoService undoService)
        {
            _xmlPart = xmlPart;
            _undoService = undoService;
        }

        /// <summary>
        /// Adds the specified XML to the specified PowerPoint.CustomXMLPart object.
        /// Returns a Boolean value. Returns False if the XML cannot be added.
        /// </summary>
        /// <param name="xml">A valid XML string.</param>
        public bool LoadXml(string xml)
        {
            // State is saved before loading, so a load that returns false still leaves an undo
            // state behind.
            _undoService.SaveState();
            return _xmlPart.LoadXML(xml);
        }
    }
}
