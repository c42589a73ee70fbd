/*
 * Wraps an interop SlideRange and exposes its shapes and its slides as PptSlide wrappers, each
 * built lazily on first access. The slide list is materialized once and shared by the indexer,
 * Count and enumeration. Slides added to or removed from the range later are therefore not seen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Contracts;
using SelveRel.Office;
using ElroFen.Properties;

namespace SelveRel.Ppt;

public class PptSlideRange : IPptSlideRange
{
    private readonly Lazy<IPptShapeCollection> _shapes;
    private readonly SlideRange _slideRange;
    private readonly Lazy<IEnumerable<IPptSlide>> _slides;

    public PptSlideRange(SlideRange slideRange, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(slideRange, nameof(slideRange)));

        this._slideRange = slideRange;
        this._shapes = new Lazy<IPptShapeCollection>(() => new PptShapeCollection(_slideRange.Shapes, undoService, colorManager));
        this._slides = new Lazy<IEnumerable<IPptSlide>>(() => slideRange.OfType<Slide>()
            .Select(x => new PptSlide(x, undoService, colorManager)).ToList());
    }

    public IPptShapeCollection Shapes => this._shapes.Value;

    public void Select()
    {
        this._slideRange.Select();
    }

    /// <summary>
    /// The indexer is 1-based: index 1 reads element 0. Index 0, a negative index or an index above
    /// Count makes ElementAtOrDefault return null, which becomes an ArgumentException naming the
    /// index.
    /// </summary>
    public IPptSlide this[int index] => this._slides.Value.ElementAtOrDefault(index - 1) ??
                                        throw new ArgumentException(
                                            string.Format(Translations.ERROR_NO_SLIDE_FOUND_AT_INDEX_X_IN_THE_SLIDES_COLLECTION,
                                                index));

    /// <summary>
    /// Counts the cached wrapper list and does not query the interop range again.
    /// </summary>
    public int Count => this._slides.Value.Count();


    public IEnumerator<IPptSlide> GetEnumerator()
    {
        return this._slides.Value.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }
}
