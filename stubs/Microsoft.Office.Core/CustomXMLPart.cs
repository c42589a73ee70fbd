// Stand-in for Office's Microsoft.Office.Core.CustomXMLPart (Office can't run here).
using System.Xml;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// A custom XML part stored in a document.
    /// </summary>
    public class CustomXMLPart
    {
        private XmlDocument _document;

        /// <summary>
        /// Loads the given XML into the part; false (and the part unchanged) when it is not well-formed XML
        /// or the part already holds XML.
        /// </summary>
        public bool LoadXML(string bstrXML)
        {
            if (_document != null)
            {
                return false;
            }

            var document = new XmlDocument();
            try
            {
                document.LoadXml(bstrXML);
            }
            catch (XmlException)
            {
                return false;
            }

            _document = document;
            return true;
        }
    }
}
