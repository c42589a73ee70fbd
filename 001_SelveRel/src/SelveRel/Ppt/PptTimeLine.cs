/*
 * Exposes a timeline's main sequence as an IPptSequence, created lazily on the first MainSequence
 * access and reused afterwards, with the undo service and color manager passed through.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    public class PptTimeLine : IPptTimeLine
    {
        private readonly Lazy<IPptSequence> _sequence;

        public PptTimeLine(TimeLine timeLine, IOfficeUndoService undoService, IOfficeColorManager officeColorManager)
        {
            _sequence = new Lazy<IPptSequence>(() => new PptSequence(
                timeLine.MainSequence,
                undoService,
                officeColorManager
                ));
        }

        public IPptSequence MainSequence => _sequence.Value;
    }
}
