// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ConnectorFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The connections of a connector: the shapes and connection sites its ends are attached to.
    /// </summary>
    public class ConnectorFormat
    {
        private Shape _beginShape;
        private int _beginSite;
        private Shape _endShape;
        private int _endSite;

        /// <summary>
        /// Attaches the start of the connector to <paramref name="ConnectedShape"/> at <paramref name="ConnectionSite"/>.
        /// </summary>
        public void BeginConnect(Shape ConnectedShape, int ConnectionSite)
        {
            _beginShape = ConnectedShape;
            _beginSite = ConnectionSite;
        }

        /// <summary>
        /// Attaches the end of the connector to <paramref name="ConnectedShape"/> at <paramref name="ConnectionSite"/>.
        /// </summary>
        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {
            _endShape = ConnectedShape;
            _endSite = ConnectionSite;
        }

        /// <summary>
        /// Copies the connections of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(ConnectorFormat source)
        {
            _beginShape = source._beginShape;
            _beginSite = source._beginSite;
            _endShape = source._endShape;
            _endSite = source._endSite;
        }
    }
}
