using System;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// The user settings of the file templates: the default file template and the last one the server set.
    /// </summary>
    public interface IFileTemplatesSettings
    {
        /// <summary>
        /// Gets or sets the file template that new documents are based on.
        /// </summary>
        string DefaultFileTemplatePath { get; set; }

        /// <summary>
        /// Gets or sets the last default file template that the server set.
        /// </summary>
        string LastDefaultFileTemplatePathFromServer { get; set; }

        /// <summary>
        /// Gets or sets the date of the last default file template that the server set (null if none).
        /// </summary>
        DateTime? LastDefaultFileTemplateDateFromServer { get; set; }
    }
}
