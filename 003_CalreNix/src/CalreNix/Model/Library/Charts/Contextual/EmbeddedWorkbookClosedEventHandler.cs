using System;

namespace CalreNix.Model.Library.Charts.Contextual
{
    /// <summary>
    /// Handles the closing of the workbook that holds the data of a chart embedded in a document.
    /// </summary>
    /// <param name="sender">The chart whose workbook was closed.</param>
    /// <param name="e">No data.</param>
    public delegate void EmbeddedWorkbookClosedEventHandler(object sender, EventArgs e);
}
