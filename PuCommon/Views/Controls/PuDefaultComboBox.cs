using System.Windows.Controls;

namespace PuCommon.Views.Controls
{
    /// <summary>
    /// The drop-down list of Power-user's views: a combo box whose first item is selected when it gets its items
    /// and nothing is selected yet.
    /// </summary>
    public class PuDefaultComboBox : ComboBox
    {
        /// <summary>
        /// Selects the first item when the items change and nothing is selected.
        /// </summary>
        /// <param name="e">What changed in the items.</param>
        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (SelectedIndex < 0 && Items.Count > 0)
            {
                SelectedIndex = 0;
            }
        }
    }
}
