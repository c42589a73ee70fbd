/*
 * A Windows Forms control placed in a Word task pane that hosts one WPF view, chosen by the
 * TaskPaneEnum passed in: library, maps or tab explorer. The constructor only stores the enum and
 * service provider and adds a fill-docked ElementHost. The WPF view is built on each Load, with
 * its dependencies pulled from the service provider, and set as the host's child. A mouse-down on
 * the hosted view moves keyboard focus to the host.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using PowerUser.Model.TaskPane;
using PowerUser.Views.Library.Maps;
using PowerUser.Views.TaskPane;
using CalreNix.Model.Inserter;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.Library.Maps;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SelveRel.Office;

namespace CalreNix.Views.TaskPane
{
    /// <summary>
    /// Main user control within the Task Pane for Word
    /// </summary>
    [System.Runtime.InteropServices.Guid("76E2ABB4-847F-4ECD-8406-13559F4B8CC7"),
     System.Runtime.InteropServices.ProgId("CalreNix.Views.TaskPane.TaskPaneUserControl"),
     System.Runtime.InteropServices.ComVisible(true)]
    public class WordMainTaskPaneUserControl : UserControl
    {
        #region Fields

        /// <summary>
        /// This is the source of every service the hosted views need; services are resolved in
        /// Initialize, not in the constructor.
        /// </summary>
        private readonly PowerUser.Model.Services.IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Fixed for the control's lifetime, this value decides which view Initialize builds.
        /// </summary>
        private readonly TaskPaneEnum _taskPaneEnum;
        /// <summary>
        /// Designer container for components; Dispose releases it when it is set.
        /// </summary>
        private IContainer components;
        
        #endregion
        #region Constructors

        /// <summary>
        /// Word implementation for <see cref="PowerUser.Views.TaskPane.MainTaskPaneUserControl"/>
        /// </summary>
        /// <param name="taskPaneEnum"></param>
        /// <param name="serviceProvider"></param>
        public WordMainTaskPaneUserControl(TaskPaneEnum taskPaneEnum, PowerUser.Model.Services.IPuServiceProvider serviceProvider)
        {
            InitializeComponent();

            _taskPaneEnum = taskPaneEnum;
            _serviceProvider = serviceProvider;
            // The host fills the control and has no margin, so the WPF view takes the whole task
            // pane area.
            WpfHost = new ElementHost {Dock = DockStyle.Fill, AutoSize = true};
            WpfHost.Margin = new Padding(0);
            Controls.Add(WpfHost);
        }

        #endregion

        #region Properties

        public TaskPaneTabExplorerView TaskPaneTabExplorer { get; set; }
        public TaskPaneLibraryView TaskPaneLibrary { get; set; }
        public TaskPaneMapsView TaskPaneMaps { get; set; }
        public ElementHost WpfHost { get; set; }
        /// <summary>
        /// CleanUp checks and clears this flag, returning early when it is already false.
        /// </summary>
        protected bool IsRegistered { get; set; }

        #endregion

        #region Life Cycle

        /// <summary>
        /// The load event on start up, or when user reopens the power user task pane
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Any exception from building the view, including the out-of-range case for an
                // unknown enum value, is logged here instead of escaping the Load event.
                Initialize();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Simple initialization performed when the left pane is opened
        /// </summary>
        private void Initialize()
        {
            // Each call creates a new view and replaces WpfHost.Child, so a reload swaps out the
            // previous view instance.
            switch (_taskPaneEnum)
            {
                case TaskPaneEnum.Library:
                    TaskPaneLibrary =
                        new TaskPaneLibraryView(_serviceProvider.GetService<IWordInserterService>().OfficeInserter, 
                                                _serviceProvider.GetService<GalaSoft.MvvmLight.Messaging.IMessenger>(),
                                                _serviceProvider.GetService<INotificationManager>(),
                                                _serviceProvider.GetService<IUserSettingsManagerWord >(),
                                                _serviceProvider.GetService<PowerUser.Model.Office.IOfficeColorProvider>(),
                                                _serviceProvider.GetService<IOfficeColorManager>(),
                                                _serviceProvider.GetService<PowerUser.Model.UserSettings.IUserSettingsManagerPu>(),
                                                _serviceProvider.GetService<PowerUser.Model.Versions.Office.IOfficeVersionManager>(),
                                                _serviceProvider.GetService<PowerUser.Model.SharedLibraries.Services.ISharedLibrariesService>(),
                                                _serviceProvider.GetService<PowerUser.Model.Download.IDownloadFilesService>(),
                                                _serviceProvider.GetService<PowerUser.Model.Library.IExtensionsLoaderService>());

                    WpfHost.Child = TaskPaneLibrary;
                    // Passing true also registers for events already marked handled, so the focus
                    // handler still runs when a control inside the view handles the mouse-down
                    // itself.
                    WpfHost.Child.AddHandler(
                        UIElement.PreviewMouseDownEvent,
                        new RoutedEventHandler(PreviewMouseDown_Event), true);
                        
                    break;
                case TaskPaneEnum.Maps:
                    // Unlike the other two cases, the maps view model receives the whole service
                    // provider and resolves its own services.
                    var taskPaneMapsViewModel = new WordTaskPaneMapsViewModel(_serviceProvider);
                    TaskPaneMaps = new TaskPaneMapsView(taskPaneMapsViewModel);

                    WpfHost.Child = TaskPaneMaps;
                    WpfHost.Child.AddHandler(
                        UIElement.PreviewMouseDownEvent,
                        new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.TabExplorer:
                    TaskPaneTabExplorer =
                        new TaskPaneTabExplorerView(_serviceProvider.GetService<IUserSettingsManagerWord>(),
                                                    _serviceProvider.GetService<INotificationManager>());

                    WpfHost.Child = TaskPaneTabExplorer;
                    WpfHost.Child.AddHandler(
                        UIElement.PreviewMouseDownEvent,
                        new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                default:
                    // Only the three listed values are supported. Anything else throws, which
                    // OnLoad catches and logs, leaving the host without a child.
                    throw new ArgumentOutOfRangeException("_taskPaneEnum", _taskPaneEnum, null);
            }
        }

        /// <summary>
        /// Focus the window on click, so we can scroll immediately 
        /// </summary>
        private void PreviewMouseDown_Event(object sender, RoutedEventArgs e)
        {
            // Focus is requested only when the host lacks it, so repeated clicks do not call Focus
            // again.
            if (WpfHost.Focused == false)
            {
                WpfHost.Focus();
            }
        }

        /// <summary>
        /// Final clean up on dispose
        /// </summary>
        public void CleanUp()
        {
            if (IsRegistered == false)
            {
                // Already disposed
                return;
            }
            
            IsRegistered = false;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container only on explicit disposal (disposing true), then lets
        /// the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling with a 6 by 13 base size. Layout is suspended while the
        /// properties are set, and ResumeLayout(false) resumes it without forcing an immediate
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainTaskPaneUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MainTaskPaneUserControl";
            this.ResumeLayout(false);
        }
    }
}
