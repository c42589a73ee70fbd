/*
 * Builds the command center window in code: a search box docked on top, bound to the view model's
 * search text, above a list showing each command's label. Double-clicking a listed command runs
 * it, and the view model receives the window's Close so it can shut the window.
 */
using System.Windows.Controls;
using System.Windows.Data;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.CommandCenter;
using ElroFen.Properties;
using PuCommon.Views.Common;

namespace PowerUser.Views.CommandCenter
{
    /// <summary>
    /// The command center window: a search box above the list of commands.
    /// </summary>
    public class CommandCenterView : BaseWindow
    {
        /// <summary>
        /// Creates the window.
        /// </summary>
        /// <param name="viewModel">The command center.</param>
        /// <param name="userSettings">The user settings of the add-in.</param>
        public CommandCenterView(CommandCenterViewModel viewModel, IUserSettingsManager userSettings)
            : base(new BaseWindowOptions(true, false, false, false))
        {
            DataContext = viewModel;
            viewModel.Close = Close;

            var search = new TextBox();
            // The PropertyChanged trigger pushes the text on each keystroke; a TextBox's default
            // pushes it only when the box loses focus.
            search.SetBinding(TextBox.TextProperty, new Binding(nameof(CommandCenterViewModel.SearchText)) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var commands = new ListBox { DisplayMemberPath = nameof(CommandActionViewModel.Label) };
            commands.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(CommandCenterViewModel.Commands)));
            // A double-click with nothing selected yields null, so nothing runs.
            commands.MouseDoubleClick += (sender, e) => (commands.SelectedItem as CommandActionViewModel)?.ExecuteCommand.Execute(null);

            var panel = new DockPanel();
            // Search must be added first: a DockPanel's last child fills the remaining space,
            // which gives the list the rest.
            DockPanel.SetDock(search, Dock.Top);
            panel.Children.Add(search);
            panel.Children.Add(commands);
            Content = panel;
        }

        /// <inheritdoc />
        protected override string PuTitle => Translations.COMMAND_CENTER;
    }
}
