// Stand-in for Office's Microsoft.Office.Interop.Word.ConnectorFormat (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The shapes a connector's ends are attached to.
    /// </summary>
    public class ConnectorFormat
    {
        internal ConnectorFormat()
        {
        }

        /// <summary>
        /// The shape the start is attached to.
        /// </summary>
        public Shape BeginConnectedShape { get; private set; }

        /// <summary>
        /// The shape the end is attached to.
        /// </summary>
        public Shape EndConnectedShape { get; private set; }

        /// <summary>
        /// Attaches the start of the connector to a connection site of a shape.
        /// </summary>
        public void BeginConnect(Shape ConnectedShape, int ConnectionSite)
        {
            BeginConnectedShape = ConnectedShape;
        }

        /// <summary>
        /// Attaches the end of the connector to a connection site of a shape.
        /// </summary>
        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {
            EndConnectedShape = ConnectedShape;
        }
    }
}
