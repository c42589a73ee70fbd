using System;
using System.IO;
using PuCommon.Model.Logging;

namespace CalreNix.Model.FileTemplates
{
    /// <summary>
    /// Puts the chosen default theme in place of Word's normal template once Word lets it go (Word keeps its normal template
    /// open while it runs, so the copy is made when the add-in is unloaded, as Word closes).
    /// </summary>
    internal class CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed
    {
        private readonly string _defaultFileTemplatePath;
        private readonly string _normalTemplatePath;
        private readonly bool _wordAddInIsBeingUnloaded;

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed"/> class.
        /// </summary>
        /// <param name="defaultFileTemplatePath">The theme saved as a Word template, to put in place.</param>
        /// <param name="normalTemplatePath">The path of Word's normal template.</param>
        /// <param name="wordAddInIsBeingUnloaded">Whether Word is closing (the copy is made only then).</param>
        /// <param name="keepWordSafeModeEnabled">Whether Word's safe mode setting is kept as it is (the copy does not touch it).</param>
        /// <param name="keepWordNotifyTemplatesChange">Whether Word's "prompt before saving the normal template" setting is kept as it is (the copy does not touch it).</param>
        public CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed(string defaultFileTemplatePath, string normalTemplatePath,
                                                                      bool wordAddInIsBeingUnloaded, bool keepWordSafeModeEnabled,
                                                                      bool keepWordNotifyTemplatesChange)
        {
            _defaultFileTemplatePath = defaultFileTemplatePath;
            _normalTemplatePath = normalTemplatePath;
            _wordAddInIsBeingUnloaded = wordAddInIsBeingUnloaded;
        }

        /// <summary>
        /// When Word is closing, replaces the normal template with the theme and deletes the theme's temporary file.
        /// </summary>
        public void Clean()
        {
            if (!_wordAddInIsBeingUnloaded || !File.Exists(_defaultFileTemplatePath))
            {
                return;
            }

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_normalTemplatePath));
                File.Copy(_defaultFileTemplatePath, _normalTemplatePath, true);
                File.Delete(_defaultFileTemplatePath);
                LogHelper.Information($"The default theme has been copied to '{_normalTemplatePath}'.");
            }
            catch (Exception ex)
            {
                LogHelper.Warning($"The default theme could not be copied to '{_normalTemplatePath}': {ex.Message}");
            }
        }
    }
}
