// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Tags (Office can't run here).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The tags (name and value pairs) of a presentation, slide or shape. Names are kept in capitals
    /// and looked up without regard to case, as PowerPoint does.
    /// </summary>
    public class Tags
    {
        private readonly Dictionary<string, string> _tags = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The value of the tag <paramref name="Name"/>; empty when there is no such tag.
        /// </summary>
        public string this[string Name] => _tags.TryGetValue(Name, out var value) ? value : string.Empty;

        /// <summary>
        /// Adds the tag <paramref name="Name"/>, or changes its value.
        /// </summary>
        public void Add(string Name, string Value)
        {
            _tags.Remove(Name);
            _tags[Name.ToUpperInvariant()] = Value ?? string.Empty;
        }

        /// <summary>
        /// Deletes the tag <paramref name="Name"/>.
        /// </summary>
        public void Delete(string Name)
        {
            _tags.Remove(Name);
        }

        /// <summary>
        /// Copies the tags of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(Tags source)
        {
            _tags.Clear();
            foreach (var tag in source._tags)
            {
                _tags[tag.Key] = tag.Value;
            }
        }
    }
}
