/*
 * Holds a sequence of presentations passed in by the caller and lets it be enumerated or searched
 * by name. The constructor checks the sequence for null and counts it once. Enumeration and name
 * lookup both go back to that same stored sequence.
 */
using PuCommon.Model.Contracts;
using ElroFen.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SelveRel.Ppt
{
    /// <summary>
    /// List of PowerPoint Presentations, which can be
    /// enumerated or accessed by presentation name.
    /// </summary>
    internal class PptPresentationCollection : IPptPresentationCollection
    {
        private readonly IEnumerable<IPptPresentation> _presentations;

        public PptPresentationCollection(IEnumerable<IPptPresentation> presentations)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(presentations, nameof(presentations)));

            _presentations = presentations;
            // Count is fixed at construction, so if the stored sequence later yields a different
            // number of items, Count keeps the original figure.
            Count = _presentations.Count();
        }

        #region IPresentationCollection Members

        public int Count { get; }

        public IPptPresentation this[string presentationName]
        {
            get
            {
                // Takes the first presentation whose Name matches exactly under ordinal,
                // case-sensitive comparison; any later duplicate is never returned.
                var presentation = _presentations.FirstOrDefault(p => p.Name == presentationName);
                if (presentation == null)
                {
                    // When no name matches, an ArgumentException carrying the requested name is
                    // thrown instead of returning null.
                    throw new ArgumentException(string.Format(Translations.ERROR_PRESENTATION_X_NOT_FOUND_IN_THE_PRESENTATIONS_COLLECTION, presentationName));
                }
                return presentation;
            }
        }

        #endregion IPresentationCollection Members

        #region IEnumerator

        public IEnumerator<IPptPresentation> GetEnumerator()
        {
            return _presentations.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion IEnumerator
    }
}
