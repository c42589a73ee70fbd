using Microsoft.Office.Core;

namespace ExcelHost
{
    /// <summary>
    /// The control Office hands to a callback: its id in the ribbon XML and the window it was clicked in.
    /// </summary>
    internal class RibbonControl : IRibbonControl
    {
        /// <summary>
        /// Creates the control of an id, clicked in a window.
        /// </summary>
        public RibbonControl(string id, object context)
        {
            Id = id;
            Context = context;
        }

        /// <inheritdoc />
        public string Id { get; }

        /// <inheritdoc />
        public object Context { get; }

        /// <inheritdoc />
        public string Tag => string.Empty;
    }
}
