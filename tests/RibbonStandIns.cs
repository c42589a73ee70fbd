using Microsoft.Office.Core;

namespace Tests
{
    /// <summary>
    /// The control that Office hands to a ribbon callback: its id in the ribbon XML and the window it was clicked in.
    /// </summary>
    internal sealed class RibbonControl : IRibbonControl
    {
        public RibbonControl(string id, object context)
        {
            Id = id;
            Context = context;
        }

        public string Id { get; }

        public object Context { get; }

        public string Tag => string.Empty;
    }

    /// <summary>
    /// The loaded ribbon that Office hands to the add-in's onLoad callback; the tests draw no ribbon.
    /// </summary>
    internal sealed class RibbonUi : IRibbonUI
    {
        public void Invalidate()
        {
        }

        public void InvalidateControl(string ControlID)
        {
        }

        public void ActivateTab(string ControlID)
        {
        }
    }
}
