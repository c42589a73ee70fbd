// Stand-in for Office's Microsoft.Office.Interop.Excel.ConnectorFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The shapes a connector is attached to, at its beginning and end.
    /// </summary>
    public class ConnectorFormat
    {
        internal ConnectorFormat()
        {
        }

        /// <summary>
        /// The shape the beginning is attached to.
        /// </summary>
        public Shape BeginConnectedShape { get; private set; }

        /// <summary>
        /// The connection site of that shape.
        /// </summary>
        public int BeginConnectionSite { get; private set; }

        /// <summary>
        /// The shape the end is attached to.
        /// </summary>
        public Shape EndConnectedShape { get; private set; }

        /// <summary>
        /// The connection site of that shape.
        /// </summary>
        public int EndConnectionSite { get; private set; }

        /// <summary>
        /// Attaches the beginning of the connector to a connection site of a shape.
        /// </summary>
        public void BeginConnect(Shape ConnectedShape, int ConnectionSite)
        {
            BeginConnectedShape = ConnectedShape;
            BeginConnectionSite = ConnectionSite;
        }

        /// <summary>
        /// Attaches the end of the connector to a connection site of a shape.
        /// </summary>
        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {
            EndConnectedShape = ConnectedShape;
            EndConnectionSite = ConnectionSite;
        }
    }
}
