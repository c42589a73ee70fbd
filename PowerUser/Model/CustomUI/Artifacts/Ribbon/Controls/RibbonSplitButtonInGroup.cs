using SelveRel.Office;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A split button placed directly in a ribbon group: large unless its size says otherwise.
    /// </summary>
    public class RibbonSplitButtonInGroup : RibbonSplitButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonSplitButtonInGroup"/> class.
        /// </summary>
        public RibbonSplitButtonInGroup()
        {
            GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge;
        }
    }
}
