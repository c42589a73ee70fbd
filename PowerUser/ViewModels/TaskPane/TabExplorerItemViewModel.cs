using System;
using System.Collections.Generic;
using System.Linq;

namespace PowerUser.ViewModels.TaskPane
{
    /// <summary>
    /// An open file of the tab explorer (a workbook, a document), or a sheet of a workbook: its name, what it holds, and what
    /// activates it.
    /// </summary>
    public class TabExplorerItemViewModel
    {
        private readonly Action _activate;

        /// <summary>
        /// Creates an item.
        /// </summary>
        /// <param name="name">The name of the file or sheet.</param>
        /// <param name="activate">Activates the file or sheet.</param>
        /// <param name="items">The sheets of a workbook (null for none).</param>
        public TabExplorerItemViewModel(string name, Action activate, IEnumerable<TabExplorerItemViewModel> items)
        {
            Name = name;
            _activate = activate;
            Items = items?.ToList() ?? new List<TabExplorerItemViewModel>();
        }

        /// <summary>
        /// Gets the name of the file or sheet.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the sheets of a workbook.
        /// </summary>
        public List<TabExplorerItemViewModel> Items { get; }

        /// <summary>
        /// Activates the file or sheet.
        /// </summary>
        public void Activate()
        {
            _activate();
        }
    }
}
