// Stand-in for the VSTO runtime's Microsoft.Office.Tools.AddInBase (Office can't run here).
using System;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// The base of an add-in's ThisAddIn. Office loads the add-in into its application (<see cref="Load"/>),
    /// asks it for its ribbon (<see cref="RequestService"/>) and unloads it (<see cref="Unload"/>); the add-in
    /// reads the application through <see cref="GetHostItem{T}"/> and starts on <see cref="Startup"/>.
    /// </summary>
    public abstract class AddInBase
    {
        private object _application;

        /// <summary>
        /// Raised when Office has loaded the add-in.
        /// </summary>
        public event EventHandler Startup;

        /// <summary>
        /// Raised when Office unloads the add-in.
        /// </summary>
        public event EventHandler Shutdown;

        /// <summary>
        /// The custom task panes of the add-in.
        /// </summary>
        public CustomTaskPaneCollection CustomTaskPanes { get; } = new CustomTaskPaneCollection();

        /// <summary>
        /// Office's part: loads the add-in into an application (Excel's or Word's Application object):
        /// keeps the application, lets the add-in initialize itself, then raises <see cref="Startup"/>.
        /// </summary>
        public void Load(object application)
        {
            _application = application;
            Initialize();
            Startup?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Office's part: raises <see cref="Shutdown"/>, then closes the add-in's task panes.
        /// </summary>
        public void Unload()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
            CustomTaskPanes.Dispose();
        }

        /// <summary>
        /// Office's part: asks the add-in for one of the objects Office talks to, by the id of its interface:
        /// for <see cref="IRibbonExtensibility"/>, the add-in's ribbon object; null for any other.
        /// </summary>
        public object RequestService(Guid serviceGuid)
        {
            return serviceGuid == typeof(IRibbonExtensibility).GUID ? CreateRibbonExtensibilityObject() : null;
        }

        /// <summary>
        /// Called when the add-in is loaded, before <see cref="Startup"/>: reads the host objects.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// A host object of the application the add-in is loaded into; "Application" is the application itself.
        /// </summary>
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            if (primaryCookie != "Application" || !type.IsInstanceOfType(_application))
            {
                throw new ArgumentException($"The host has no item '{primaryCookie}' of type {type.FullName}.");
            }

            return (T)_application;
        }

        /// <summary>
        /// The add-in's ribbon object (its XML and callbacks); none by default.
        /// </summary>
        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }
    }
}
