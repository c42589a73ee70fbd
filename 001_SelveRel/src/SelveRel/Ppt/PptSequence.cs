/*
 * Wraps a PowerPoint animation Sequence so its effects can be enumerated, counted and read by
 * index as IPptEffect objects. Each effect is wrapped on demand with the undo service and color
 * manager given to the constructor, so every read yields a new PptEffect.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;
using System.Collections;
using System.Collections.Generic;

namespace SelveRel.Ppt
{
    public class PptSequence : IEnumerable<IPptEffect>, IPptSequence
    {
        private readonly SelveRel.Office.IOfficeColorManager _colorManager;
        private readonly SelveRel.Office.IOfficeUndoService _officeUndoService;

        public PptSequence(Sequence sequence, SelveRel.Office.IOfficeUndoService officeUndoService,
            SelveRel.Office.IOfficeColorManager colorManager)
        {
            Sequence = sequence;
            _officeUndoService = officeUndoService;
            _colorManager = colorManager;
        }

        public Microsoft.Office.Interop.PowerPoint.Sequence Sequence { get; }

        public IEnumerator<IPptEffect> GetEnumerator()
        {
            // Effects are wrapped lazily as the caller advances, in the order the Sequence
            // enumerates them.
            foreach (Microsoft.Office.Interop.PowerPoint.Effect effect in Sequence)
            {
                yield return new PptEffect(effect, _officeUndoService, _colorManager);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The null-conditional stops a null Sequence from being dereferenced here, and 0 is passed
        /// to Reduce as the fallback.
        /// </summary>
        public int Count =>
            WrapperHelper.SafeGetStruct(() => Sequence?.Count).Reduce(0);

        public IPptEffect this[int index]
        {
            get
            {
                // Indexes are 1-based like the COM collection: with three effects, indexes 1 to 3
                // return an effect, while 0 or 4 return null instead of throwing.
                if (Sequence.Count == 0 || index < 1 || index > Sequence.Count)
                    return null;
                return new PptEffect(Sequence[index], _officeUndoService, _colorManager);
            }
        }
    }
}
