using System;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Services;
using SelveRel.Office;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// The base of the Office applications of the add-ins: what each application tells of itself, and what is common.
    /// </summary>
    public abstract class PuOfficeApplication : IPuOfficeApplication
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuOfficeApplication"/> class.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in.</param>
        /// <param name="customUiUpdater">The updater of the custom UI (the application's events refresh the ribbon with it).</param>
        protected PuOfficeApplication(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            ServiceProvider = serviceProvider;
        }

        /// <inheritdoc />
        public abstract OfficeApplication OfficeApplication { get; }

        /// <inheritdoc />
        public abstract string Name { get; }

        /// <inheritdoc />
        public abstract string Version { get; }

        /// <inheritdoc />
        public PuOfficeApplicationVersion OfficeVersion
        {
            get
            {
                string major = (Version ?? string.Empty).Split('.')[0];
                if (int.TryParse(major, out int number) && Enum.IsDefined(typeof(PuOfficeApplicationVersion), number))
                {
                    return (PuOfficeApplicationVersion)number;
                }

                return number > (int)PuOfficeApplicationVersion.Office2016 ? PuOfficeApplicationVersion.Office2016 : PuOfficeApplicationVersion.Unknown;
            }
        }

        /// <inheritdoc />
        public abstract IFeatureUsageKeys FeatureUsageKeys { get; }

        /// <inheritdoc />
        public abstract MsoLanguageID ActiveLanguageId { get; }

        /// <inheritdoc />
        public bool IsProtected { get; set; }

        /// <inheritdoc />
        public virtual bool IsProtectedOrInSlideShow => IsProtected;

        /// <inheritdoc />
        public abstract bool CanRibbonBeEnabled { get; }

        /// <inheritdoc />
        public CustomTaskPaneCollection CustomTaskPanes { get; set; }

        /// <summary>
        /// Gets a value indicating whether a document (workbook) is open and active.
        /// </summary>
        public abstract bool HasActiveOfficeObject { get; }

        /// <summary>
        /// Gets a value indicating whether the active document has windows.
        /// </summary>
        public abstract bool ActiveOfficeObjectHasWindows { get; }

        /// <summary>
        /// Gets a value indicating whether the application has an active window.
        /// </summary>
        public abstract bool HasActiveWindow { get; }

        /// <summary>
        /// Gets the width of the application window.
        /// </summary>
        public abstract double Width { get; }

        /// <summary>
        /// Gets the height of the application window.
        /// </summary>
        public abstract double Height { get; }

        /// <summary>
        /// Gets the top of the application window.
        /// </summary>
        public abstract double Top { get; }

        /// <summary>
        /// Gets the left of the application window.
        /// </summary>
        public abstract double Left { get; }

        /// <summary>
        /// Gets the state of the application window.
        /// </summary>
        public abstract WindowState WindowState { get; }

        /// <summary>
        /// Gets the handle of the application window.
        /// </summary>
        public abstract int Hwnd { get; }

        /// <summary>
        /// Gets a value indicating whether the application is visible.
        /// </summary>
        public abstract bool IsVisible { get; }

        /// <summary>
        /// Gets the services of the add-in.
        /// </summary>
        internal IPuServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Tells the application that the add-in shuts down.
        /// </summary>
        public void OnAddInShutdown()
        {
            AddInShutdown();
        }

        /// <summary>
        /// What the application frees when the add-in shuts down.
        /// </summary>
        protected abstract void AddInShutdown();
    }
}
