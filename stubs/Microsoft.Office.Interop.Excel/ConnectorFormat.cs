// Stand-in for Office's Microsoft.Office.Interop.Excel.ConnectorFormat (Office can't run here).
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The shapes a connector is attached to, at its beginning and end. An attached end sits on the connection site of its
    /// shape, and the connector's box spans its two ends.
    /// </summary>
    public class ConnectorFormat
    {
        private readonly Shape _connector;

        internal ConnectorFormat(Shape connector)
        {
            _connector = connector;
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
            Route();
        }

        /// <summary>
        /// Attaches the end of the connector to a connection site of a shape.
        /// </summary>
        public void EndConnect(Shape ConnectedShape, int ConnectionSite)
        {
            EndConnectedShape = ConnectedShape;
            EndConnectionSite = ConnectionSite;
            Route();
        }

        /// <summary>
        /// Spans the connector's box from its beginning to its end: an attached end on its site, a free end at the
        /// box's top left (beginning) or bottom right (end) corner.
        /// </summary>
        private void Route()
        {
            var begin = BeginConnectedShape == null ? (X: _connector.Left, Y: _connector.Top) : Site(BeginConnectedShape, BeginConnectionSite);
            var end = EndConnectedShape == null
                ? (X: _connector.Left + _connector.Width, Y: _connector.Top + _connector.Height)
                : Site(EndConnectedShape, EndConnectionSite);
            _connector.Left = Math.Min(begin.X, end.X);
            _connector.Top = Math.Min(begin.Y, end.Y);
            _connector.Width = Math.Abs(end.X - begin.X);
            _connector.Height = Math.Abs(end.Y - begin.Y);
        }

        /// <summary>
        /// A connection site of a rectangle, numbered as Office numbers them: 1 top middle, then counter-clockwise
        /// 2 left middle, 3 bottom middle, 4 right middle.
        /// </summary>
        private static (float X, float Y) Site(Shape shape, int site)
        {
            switch (site)
            {
                case 1:
                    return (shape.Left + shape.Width / 2, shape.Top);
                case 2:
                    return (shape.Left, shape.Top + shape.Height / 2);
                case 3:
                    return (shape.Left + shape.Width / 2, shape.Top + shape.Height);
                case 4:
                    return (shape.Left + shape.Width, shape.Top + shape.Height / 2);
                default:
                    throw new COMException($"The shape has no connection site {site}.");
            }
        }
    }
}
