/*
 * Hosts the change absolute/relative view model in a window whose title and help link come from
 * overrides. The constructor builds the view model with the notification manager, binds it as
 * DataContext and gives it a Close delegate so it can shut the window. Pressing Return runs its OK
 * command.
 */
using PowerUser.Model.Actions;
using ZalbeVik.ViewModels.AbsoluteRelative;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using System;
using System.Windows.Input;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Views.AbsoluteRelative
{
    /// <summary>
    /// Interaction logic for ChangeAbsoluteRelativeView.xaml
    /// </summary>
    public partial class ChangeAbsoluteRelativeView : BaseWindow
    {
        private readonly ChangeAbsoluteRelativeViewModel _viewModel;

        public ChangeAbsoluteRelativeView(INotificationManager notificationManager)
        {
            InitializeComponent();
            Icon = ResourcesManagerWpf.GetImageSource("macro_relative_references_98x100.png");
            // PreviewKeyDown tunnels, so Return reaches OnKeyDown before focused child controls
            // handle it.
            PreviewKeyDown += OnKeyDown;
            _viewModel = new ChangeAbsoluteRelativeViewModel(notificationManager);
            DataContext = _viewModel;
            // Only fills Close when the view model has not already set its own closing action.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = new Action(Close);
            }
        }

        protected override string PuTitle => Translations.CHANGE_ABSOLUTE_RELATIVE;
        protected override string HelpLink => HelpLinksHelper.GetCompleteHelpLink("80001024891-absolute-relative");

        public override void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Base key handling runs first, then Return is mapped to OK.
            base.OnKeyDown(sender, e);
            if (e.Key == Key.Return)
            {
                _viewModel.OkCommand.Execute(null);
            }
        }
    }
}
