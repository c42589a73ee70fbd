using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;
using System;

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wrapper the <see cref="Microsoft.Office.Interop.PowerPoint.Design"/> interop class.
    /// </summary>
    public class PptDesign : IPptDesign
    {
        private readonly Design _design;
        private readonly Lazy<IPptMaster> _slideMaster;

        /// <summary>
        /// Initializes an instance of <see cref="PptDesign"/>.
        /// </summary>
        /// <param name="design"><see cref="Microsoft.Office.Interop.PowerPoint.Design"/> instance to wrap.</param>
        /// <param name="undoService"><see cref="IOfficeUndoService"/> instance to manage the undo service.</param>
        /// <param name="colorManager"><see cref="IOfficeColorManager"/> instance to manage colors.</param>
        public PptDesign(Design design, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _design = design;
            _slideMaster = new Lazy<IPptMaster>(() => new PptMaster(_design.SlideMaster, undoService, colorManager));
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Design.Index"/>
        public int Index => _design.Index;

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Design.SlideMaster"/>
        public IPptMaster SlideMaster => _slideMaster.Value;

        Design IPptDesign.InteropDesign => _design;
    }
}
