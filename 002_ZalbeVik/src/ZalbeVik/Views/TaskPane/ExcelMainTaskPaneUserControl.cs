/*
 * A COM-visible Windows Forms control that forms the body of an Excel task pane and hosts one WPF
 * view in an ElementHost that fills the control. The constructor only stores the pane kind,
 * service provider and custom UI updater and creates the host. OnLoad later builds the WPF view
 * that matches the pane kind, taking its dependencies from the service provider. Every hosted view
 * gets a preview mouse-down handler that moves Windows Forms focus to the host. Failures while
 * building the view are logged and not rethrown, which leaves the pane empty.
 */
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.TaskPane;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using PowerUser.Views.Library.Maps;
using PowerUser.Views.TaskPane;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Library.Maps;
using ZalbeVik.Views.ExcelCharts.Mekko;
using ZalbeVik.Views.ExcelCharts.Sankey;
using ZalbeVik.Views.ExcelCharts.Tornado;
using ZalbeVik.Views.ExcelCharts.Waterfall;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SelveRel.Office;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Integration = System.Windows.Forms.Integration;

namespace ZalbeVik.Views.TaskPane
{
    /// <summary>
    /// The fixed Guid and ProgId together with ComVisible expose this control to COM under stable
    /// identifiers.
    /// </summary>
    [Guid("D6B68195-F655-41D2-8718-5E5B7CF9F640")]
    [ProgId("ZalbeVik.Views.TaskPane.TaskPaneUserControl")]
    [ComVisible(true)]
    public class ExcelMainTaskPaneUserControl : UserControl
    {
        #region Fields
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Chooses the single view that Initialize creates. It is set once in the constructor.
        /// </summary>
        private readonly TaskPaneEnum _taskPaneEnum;
        /// <summary>
        /// Designer container. Nothing in this class assigns it, so Dispose skips it while it stays
        /// null.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Consturtors and Destructors

        /// <summary>
        /// The constructor only stores its dependencies and adds the empty host. No WPF view exists
        /// until OnLoad runs.
        /// </summary>
        public ExcelMainTaskPaneUserControl(TaskPaneEnum taskPaneEnum, IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            InitializeComponent();

            _taskPaneEnum = taskPaneEnum;
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;

            // DockStyle.Fill makes the host cover the whole control, so the WPF view resizes with
            // the task pane. The Margin of 0 removes any gap around it.
            WpfHost = new Integration.ElementHost { Dock = DockStyle.Fill, AutoSize = true };
            WpfHost.Margin = new Padding(0);
            Controls.Add(WpfHost);
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Initialize assigns only the property that matches the pane kind; the other view
        /// properties keep their current value.
        /// </summary>
        public TaskPaneMekkoView TaskPaneMekkoChart { get; set; }
        public TaskPaneSankeyView TaskPaneSankeyChart { get; set; }
        public TaskPaneWaterfallView TaskPaneWaterfallChart { get; set; }
        public TaskPaneTornadoView TaskPaneTornadoChart { get; set; }
        public TaskPaneTabExplorerView TaskPaneTabExplorer { get; set; }
        public TaskPaneLibraryView TaskPaneLibrary { get; set; }
        public TaskPaneMapsView TaskPaneMaps { get; set; }
        public Integration.ElementHost WpfHost { get; set; }
        #endregion

        #region Properties

        /// <summary>
        /// CleanUp clears this flag and returns early when it is already false.
        /// </summary>
        protected bool IsRegistered { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// The view is built when the control loads, not in the constructor. Any failure, including
        /// the ArgumentOutOfRangeException for an unknown pane kind, is logged here and does not
        /// propagate.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            try
            {
                Initialize();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }

        }

        /// <summary>
        /// Each case creates one view, stores it in its property, makes it the host's child and
        /// attaches the focus handler to that child.
        /// </summary>
        private void Initialize()
        {
            switch (_taskPaneEnum)
            {
                case TaskPaneEnum.Library:
                    // The library view receives the Office inserter from the Excel inserter
                    // service plus ten other services, in constructor order.
                    TaskPaneLibrary = new TaskPaneLibraryView(
                        _serviceProvider.GetService<IExcelInserterService>().OfficeInserter,
                        _serviceProvider.GetService<IMessenger>(),
                        _serviceProvider.GetService<INotificationManager>(),
                        _serviceProvider.GetService<IUserSettingsManagerExcel>(),
                        _serviceProvider.GetService<IOfficeColorProvider>(),
                        _serviceProvider.GetService<IOfficeColorManager>(),
                        _serviceProvider.GetService<IUserSettingsManagerPu>(),
                        _serviceProvider.GetService<IOfficeVersionManager>(),
                        _serviceProvider.GetService<ISharedLibrariesService>(),
                        _serviceProvider.GetService<IDownloadFilesService>(),
                        _serviceProvider.GetService<IExtensionsLoaderService>());
                    WpfHost.Child = TaskPaneLibrary;
                    // Passing true for handledEventsToo makes the handler run even when an inner
                    // WPF control has already marked the mouse-down as handled.
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.Maps:
                    // The maps view receives a view model built from the whole service provider
                    // rather than from individual services.
                    var mapsViewModel = new ExcelTaskPaneMapsViewModel(_serviceProvider);
                    TaskPaneMaps = new TaskPaneMapsView(mapsViewModel);
                    WpfHost.Child = TaskPaneMaps;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.TabExplorer:
                    TaskPaneTabExplorer = new TaskPaneTabExplorerView(
                        _serviceProvider.GetService<IUserSettingsManagerExcel>(),
                        _serviceProvider.GetService<INotificationManager>());
                    WpfHost.Child = TaskPaneTabExplorer;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.MekkoChart:
                    // The four chart views each receive the service provider and the custom UI
                    // updater directly.
                    TaskPaneMekkoChart = new TaskPaneMekkoView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneMekkoChart;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.SankeyChart:
                    TaskPaneSankeyChart = new TaskPaneSankeyView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneSankeyChart;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.TornadoChart:
                    TaskPaneTornadoChart = new TaskPaneTornadoView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneTornadoChart;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.WaterfallChart:
                    TaskPaneWaterfallChart = new TaskPaneWaterfallView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneWaterfallChart;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;

                default:
                    // Any pane kind without a case reaches this line. OnLoad catches and logs the
                    // exception, and the host stays without a child.
                    throw new ArgumentOutOfRangeException("_taskPaneEnum", _taskPaneEnum, null);
            }
        }

        /// <summary>
        /// A click anywhere in the hosted WPF view gives the Windows Forms host focus if it does
        /// not have it already, so keyboard focus can reach the hosted content.
        /// </summary>
        private void PreviewMouseDown_Event(object sender, System.Windows.RoutedEventArgs e)
        {
            if (WpfHost.Focused == false)
            {
                WpfHost.Focus();
            }
        }

        /// <summary>
        /// Clears IsRegistered. It returns without changes when the flag is already false, so
        /// repeated calls are harmless.
        /// </summary>
        public void CleanUp()
        {
            if (IsRegistered == false)
            {
                return;
            }

            IsRegistered = false;
        }
        #endregion
        #region Override Functions

        /// <summary>
        /// When disposing managed resources, the designer container is disposed first if it exists,
        /// and then the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer layout setup: font-based autoscaling with 6x13 base dimensions and the control
        /// name. Layout is suspended while these values are set.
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
        #endregion
    }
}
