/*
 * Exposes a presentation's slides as IPptSlide wrappers that are built once, on first use, from
 * the interop Slides collection and kept in a list. The indexer, Count and enumeration read that
 * cached list, while Range goes straight to the interop collection. AddSlide saves undo state,
 * adds the slide through interop and, if the list already exists, inserts the new wrapper at the
 * matching position so the cache stays in step.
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

internal class PptSlideCollection : IPptSlideCollection
{
    private readonly IOfficeColorManager _colorManager;
    private readonly Microsoft.Office.Interop.PowerPoint.Slides _slideInterop;
    private readonly Lazy<IEnumerable<IPptSlide>> _slides;
    private readonly IOfficeUndoService _undoService;

    public PptSlideCollection(Microsoft.Office.Interop.PowerPoint.Slides slidesInterop, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(slidesInterop, nameof(slidesInterop)));

        this._slideInterop = slidesInterop;
        this._undoService = undoService;
        this._colorManager = colorManager;
        // ToList makes the cached value a List, which AddSlide relies on when it casts and
        // inserts.
        this._slides = new Lazy<IEnumerable<IPptSlide>>(() => slidesInterop.OfType<Slide>()
            .Select(x => (IPptSlide)new PptSlide(x, this._undoService, colorManager)).ToList());
    }

    /// <summary>
    /// Takes a 1-based index: index 1 reads list element 0, while 0 or anything past Count makes
    /// ElementAtOrDefault return null, which throws ArgumentException with the translated message.
    /// </summary>
    public IPptSlide this[int index] => this._slides.Value.ElementAtOrDefault(index - 1) ??
                                        throw new ArgumentException(
                                            string.Format(Translations.ERROR_NO_SLIDE_FOUND_AT_INDEX_X_IN_THE_SLIDES_COLLECTION,
                                                index));

    /// <summary>
    /// Counts the cached wrappers, so slides added other than through AddSlide after the list was
    /// built are not included.
    /// </summary>
    public int Count => this._slides.Value.Count();


    public PptSlideRange Range(object index)
    {
        return new PptSlideRange(this._slideInterop.Range(index), this._undoService, this._colorManager);
    }

    public IPptSlide AddSlide(int slideIndex, CustomLayout customLayout)
    {
        this._undoService.SaveState();
        var slide = new PptSlide(this._slideInterop.AddSlide(slideIndex, customLayout), this._undoService, this._colorManager);
        // If the list has not been built yet it is left alone; building it later reads the new
        // slide from interop.
        if (this._slides.IsValueCreated)
        {
            ((List<IPptSlide>)this._slides.Value).Insert(slideIndex - 1, slide);
        }

        return slide;
    }

    public IEnumerator<IPptSlide> GetEnumerator()
    {
        return this._slides.Value.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }
}
