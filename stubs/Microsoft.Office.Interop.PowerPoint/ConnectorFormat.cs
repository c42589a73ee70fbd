// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ConnectorFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The connections of a connector: the shapes and connection sites its ends are attached to.
    /// </summary>
    public class ConnectorFormat
    {
        /// <summary>
        /// Attaches the start of the connector to <paramref name="ConnectedShape"/> at <paramref name="ConnectionSite"/>.
        /// </summary>
        public void BeginConnect(Shape ConnectedShape, int ConnectionSite)
        {
        }

        /// <summary>
        /// Attaches the end of the connector to <paramref name="ConnectedShape"/> at <paramref name="ConnectionSite"/>.
        /// </summary>
        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {
        }
    }
}
