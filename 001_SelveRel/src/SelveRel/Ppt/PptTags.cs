/*
 * Wraps a PowerPoint Tags collection so tag values can be read with fallbacks and written as text.
 * All readers go through TryGetValue, which turns empty values and COM errors into a default, and
 * the int, bool and enum readers parse on top of it. Writers turn ints, bools and enums into
 * strings and all reach Add(string, string), which records undo state before changing the tags, as
 * Delete also does.
 */
using PuCommon.Model.Helpers;
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    public class PptTags : IPptTags
    {
        private readonly IOfficeUndoService _officeUndoService;
        private readonly Tags _tags;

        public PptTags(Tags tags, IOfficeUndoService officeUndoService)
        {
            _tags = tags;
            _officeUndoService = officeUndoService;
        }

        /// <summary>
        /// Reads the tag directly, so unlike TryGetValue a COMException from the collection reaches
        /// the caller.
        /// </summary>
        public string this[string name] => _tags[name];

        /// <summary>
        /// Returns false with defaultValue both when the tag is null or empty and when reading it
        /// throws a COMException; only a non-empty value gives true.
        /// </summary>
        public bool TryGetValue(string name, out string value, string defaultValue = "")
        {
            try
            {
                value = _tags[name];

                if (string.IsNullOrEmpty(value))
                {
                    value = defaultValue;

                    return false;
                }

                return true;
            }
            catch (COMException)
            {
                value = defaultValue;

                return false;
            }
        }

        /// <summary>
        /// A value such as "abc" fails int.TryParse, so value is reset to defaultValue and false is
        /// returned.
        /// </summary>
        public bool TryGetAsInt(string name, out int value, int defaultValue = 0)
        {
            if (TryGetValue(name, out string tag) && int.TryParse(tag, out value))
            {
                return true;
            }

            value = defaultValue;

            return false;
        }

        /// <summary>
        /// Accepts "0" and "1" as well as any text bool.TryParse takes, such as the "True" written
        /// by Add(string, bool); "yes" gives defaultValue and false.
        /// </summary>
        public bool TryGetAsBool(string name, out bool value, bool defaultValue = false)
        {
            if (TryGetValue(name, out string tag))
            {
                if (tag == "0")
                {
                    value = false;

                    return true;
                }

                if (tag == "1")
                {
                    value = true;

                    return true;
                }

                if (bool.TryParse(tag, out value))
                {
                    return true;
                }
            }

            value = defaultValue;

            return false;
        }

        /// <summary>
        /// An empty or unreadable tag gives defaultIfNoTag, and "true" in any case gives
        /// defaultIfTagIsTrue. Other text is parsed case-insensitively as a member of T, so "false"
        /// also ends at defaultIfNoTag unless T has a member named False.
        /// </summary>
        public T GetBoolToEnumTag<T>(string name, T defaultIfNoTag, T defaultIfTagIsTrue) where T : struct
        {
            if (!TryGetValue(name, out string tag))
            {
                tag = string.Empty;
            }

            if (tag.IsNullOrEmpty())
            {
                return defaultIfNoTag;
            }

            if (bool.TryParse(tag, out bool boolTag) && boolTag)
            {
                return defaultIfTagIsTrue;
            }

            if (Enum.TryParse(tag, true, out T value))
            {
                return value;
            }

            return defaultIfNoTag;
        }

        public void Add<T>(string name, T value) where T : Enum
        {
            Add(name, value.ToString());
        }

        public void Add(string name, bool value)
        {
            Add(name, $"{value}");
        }

        public void Add(string name, int value, string format = null)
        {
            var label = format == null ? value.ToString() : value.ToString(format);

            Add(name, label ?? string.Empty);
        }

        public void Add(string name, string value)
        {
            _officeUndoService.SaveState();
            _tags.Add(name, value);
        }

        public void Delete(string name)
        {
            _officeUndoService.SaveState();
            _tags.Delete(name);
        }
    }
}
