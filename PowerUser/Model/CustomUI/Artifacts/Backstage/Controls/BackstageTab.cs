using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// A tab of the backstage, placed after a tab of Office.
    /// </summary>
    public class BackstageTab : ControlContainerBase
    {
        /// <summary>
        /// Gets or sets the idMso of the Office tab this tab follows.
        /// </summary>
        public string InsertAfterMso { get; set; }

        /// <inheritdoc />
        protected override string ElementName => "tab";

        /// <inheritdoc />
        protected override void AddAttributes(XElement element)
        {
            base.AddAttributes(element);
            AddAttribute(element, "insertAfterMso", !string.IsNullOrEmpty(InsertAfterMso), InsertAfterMso);
        }
    }
}
