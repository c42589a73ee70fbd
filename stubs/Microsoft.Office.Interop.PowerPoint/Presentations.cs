// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Presentations (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The open presentations of the application, indexed from 1 or by name.
    /// </summary>
    public class Presentations : IEnumerable
    {
        private readonly Application _application;
        private int _newPresentationCount;

        /// <summary>
        /// Initializes the presentations of <paramref name="application"/>, none open.
        /// </summary>
        internal Presentations(Application application)
        {
            _application = application;
        }

        /// <summary>
        /// The number of open presentations.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The presentation at the given 1-based index, or with the given name or full name.
        /// </summary>
        public Presentation this[object Index]
        {
            get
            {
                var found = Index is string name
                    ? Items.FirstOrDefault(presentation => string.Equals(presentation.Name, name, StringComparison.OrdinalIgnoreCase)
                                                           || string.Equals(presentation.FullName, name, StringComparison.OrdinalIgnoreCase))
                    : Items.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
                return found ?? throw new COMException($"The presentation '{Index}' is not open.");
            }
        }

        /// <summary>
        /// The open presentations, in the order they were opened.
        /// </summary>
        internal List<Presentation> Items { get; } = new List<Presentation>();

        /// <summary>
        /// Creates a new presentation ("Presentation1", "Presentation2", ...), shown in a new window unless
        /// <paramref name="WithWindow"/> is false.
        /// </summary>
        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var presentation = Open(NextNewName(), false, WithWindow != MsoTriState.msoFalse);
            _application.RaiseAfterNewPresentation(presentation);
            return presentation;
        }

        /// <summary>
        /// Opens the presentation file <paramref name="FileName"/>. Its slides are not read (no Office file format
        /// is read here): the presentation opens empty. An untitled presentation gets a new name instead of the file's.
        /// </summary>
        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse,
            MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            if (!File.Exists(FileName))
            {
                throw new COMException($"PowerPoint can't open '{FileName}': the file was not found.");
            }

            var fullName = Untitled != MsoTriState.msoFalse ? NextNewName() : Path.GetFullPath(FileName);
            var presentation = Open(fullName, ReadOnly != MsoTriState.msoFalse, WithWindow != MsoTriState.msoFalse);
            _application.RaisePresentationOpen(presentation);
            return presentation;
        }

        /// <summary>
        /// Enumerates the open presentations.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        private Presentation Open(string fullName, bool isReadOnly, bool withWindow)
        {
            var presentation = new Presentation(_application, fullName, isReadOnly);
            Items.Add(presentation);
            if (withWindow)
            {
                var window = new DocumentWindow(presentation);
                presentation.Windows.Items.Add(window);
                window.Activate();
            }

            return presentation;
        }

        private string NextNewName()
        {
            return $"Presentation{++_newPresentationCount}";
        }
    }
}
