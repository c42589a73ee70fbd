using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SelveRel.Office;

namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// A control of the Office custom UI (ribbon, backstage or context menus): it keeps its id and the delegates that
    /// answer the callbacks Office makes for it, and writes its own element of the customUI XML.
    /// </summary>
    public abstract class ControlBase
    {
        /// <summary>
        /// Gets or sets the id of the control (its idMso when <see cref="IsIdMso"/> is set).
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="Id"/> names a built-in Office control (idMso).
        /// </summary>
        public bool IsIdMso { get; set; }

        /// <summary>
        /// Gets or sets the name of the <see cref="CustomUi"/> callback Office calls when the control is clicked.
        /// </summary>
        public string OnAction { get; set; }

        /// <summary>
        /// Gets or sets what the control does when it is clicked (run by the action manager).
        /// </summary>
        public Action ExecuteAction { get; set; }

        /// <summary>
        /// Gets or sets the label of the control.
        /// </summary>
        public Func<string> GetLabel { get; set; }

        /// <summary>
        /// Gets or sets the image file name of the control.
        /// </summary>
        public Func<string> GetImage { get; set; }

        /// <summary>
        /// Gets or sets the screentip of the control.
        /// </summary>
        public Func<string> GetScreentip { get; set; }

        /// <summary>
        /// Gets or sets the supertip of the control.
        /// </summary>
        public Func<string> GetSupertip { get; set; }

        /// <summary>
        /// Gets or sets the keytip of the control.
        /// </summary>
        public string Keytip { get; set; }

        /// <summary>
        /// Gets or sets the size of the control (controls placed directly in a ribbon group).
        /// </summary>
        public Func<PuRibbonControlSize> GetSize { get; set; }

        /// <summary>
        /// Gets or sets the visibility of the control; when not set, the action manager answers.
        /// </summary>
        public Func<bool> GetVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the control only exists in the free version (its id starts with FREE_VERSION_).
        /// </summary>
        public bool IsFreeVersionSpecific { get; set; }

        /// <summary>
        /// Gets the controls placed inside this one.
        /// </summary>
        internal List<ControlBase> Children { get; } = new List<ControlBase>();

        /// <summary>
        /// Gets the name of the customUI element of the control.
        /// </summary>
        protected abstract string ElementName { get; }

        /// <summary>
        /// Gets a value indicating whether the element takes the getVisible callback.
        /// </summary>
        protected virtual bool HasVisibleCallback => true;

        /// <summary>
        /// Gets a value indicating whether the element takes the getEnabled callback.
        /// </summary>
        protected virtual bool HasEnabledCallback => false;

        /// <summary>
        /// Writes the control and its children as customUI XML.
        /// </summary>
        /// <returns>The element of the control.</returns>
        internal XElement ToXml()
        {
            var element = new XElement(CustomUi.CustomUiNamespace + ElementName);
            if (Id != null)
            {
                element.Add(new XAttribute(IsIdMso ? "idMso" : "id", Id));
            }

            if (!IsIdMso)
            {
                AddAttributes(element);
            }

            AddChildElements(element);
            return element;
        }

        /// <summary>
        /// Adds the elements of the children of the control to its element.
        /// </summary>
        /// <param name="element">The element of the control.</param>
        protected virtual void AddChildElements(XElement element)
        {
            foreach (var child in Children)
            {
                element.Add(child.ToXml());
            }
        }

        /// <summary>
        /// Adds the attributes of the control (callbacks and fixed values) to its element.
        /// </summary>
        /// <param name="element">The element of the control.</param>
        protected virtual void AddAttributes(XElement element)
        {
            AddAttribute(element, "getLabel", GetLabel != null, nameof(CustomUi.GetLabel));
            AddAttribute(element, "getImage", GetImage != null, nameof(CustomUi.GetImage));
            AddAttribute(element, "getScreentip", GetScreentip != null, nameof(CustomUi.GetScreentip));
            AddAttribute(element, "getSupertip", GetSupertip != null, nameof(CustomUi.GetSupertip));
            AddAttribute(element, "keytip", !string.IsNullOrEmpty(Keytip), Keytip);
            AddAttribute(element, "getSize", GetSize != null, nameof(CustomUi.GetSize));
            AddAttribute(element, "getVisible", HasVisibleCallback, nameof(CustomUi.GetVisible));
            AddAttribute(element, "getEnabled", HasEnabledCallback, nameof(CustomUi.GetEnabled));
            AddAttribute(element, "onAction", OnAction != null, OnAction);
        }

        /// <summary>
        /// Adds an attribute (a callback name or a fixed value) when the control has it.
        /// </summary>
        /// <param name="element">The element of the control.</param>
        /// <param name="attribute">The customUI attribute.</param>
        /// <param name="hasValue">Whether the control has the attribute.</param>
        /// <param name="value">The name of the <see cref="CustomUi"/> callback, or the fixed value.</param>
        protected static void AddAttribute(XElement element, string attribute, bool hasValue, string value)
        {
            if (hasValue)
            {
                element.Add(new XAttribute(attribute, value));
            }
        }
    }
}
