using System;
using System.Collections.Generic;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// Manages the file templates of an add-in: the templates shown in the backstage, the default file template that new
    /// documents are based on.
    /// </summary>
    public interface IFileTemplatesManager
    {
        /// <summary>
        /// Gets the tiles of the user's file templates (with the tile that adds one) or of the company's.
        /// </summary>
        /// <param name="isCompany">True for the company's file templates.</param>
        /// <returns>The tiles.</returns>
        IReadOnlyList<IFileTemplate> GetFileTemplates(bool isCompany);

        /// <summary>
        /// Acts on a tile picked in the backstage: makes a new document from the template, or adds a file to the user's
        /// templates.
        /// </summary>
        /// <param name="fileTemplate">The tile.</param>
        void SelectFileTemplate(IFileTemplate fileTemplate);

        /// <summary>
        /// Checks that the default file template is still there; forgets it otherwise.
        /// </summary>
        void CheckDefaultFileTemplate();

        /// <summary>
        /// Called when the add-in shuts down.
        /// </summary>
        void OnAddInShutdown();
    }
}
