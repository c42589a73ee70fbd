using System.Windows.Controls;

namespace PuCommon.Views.Controls
{
    /// <summary>
    /// The drop-down list of Power-user's views (the categories of a library, ...): a combo box whose items and
    /// selection the view model gives.
    /// </summary>
    public class PuDefaultComboBox : ComboBox
    {
    }
}
