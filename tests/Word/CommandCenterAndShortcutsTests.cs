/*
 * Drives three Word features through their view models or the shortcut dispatcher: the command
 * center runs a found command, the shortcuts window lists its groups, and a user-defined key
 * combination runs its action. Results are read from Word's record of executed built-in commands
 * or from the view model's lists. The Field helper pulls private collaborators out of a registered
 * action, so the command center is built with the same objects.
 */
using System.IO;
using System.Linq;
using System.Windows.Input;
using CalreNix.ViewModels.CommandCenter;
using CalreNix.ViewModels.Shortcuts;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using Xunit;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class CommandCenterAndShortcutsTests
    {
        [Fact]
        public void CommandCenterRunsTheCommandFound()
        {
            using var word = new WordAddInFixture();
            word.Click("btnCommandCenter");
            // The command center is a WPF dialog: its view model, made with what the click makes it with, runs the command.
            var action = word.Get<IPuActionRegister>().GetAction("help.find");
            using var commandCenter = new WordCommandCenterViewModel(Field<ICustomUiControls>(action, "_controls"), word.Word.CommandBars,
                Field<ICustomUiUpdater>(action, "_customUiUpdater"), word.Services, Field<IOfficeActionManager>(action, "_actionManager"));

            commandCenter.SearchText = "Bold";
            // Single throws unless exactly one command is labelled Bold after the search, so the
            // search must narrow to one match.
            commandCenter.Commands.Single(c => c.Label == "Bold").ExecuteCommand.Execute(null);

            Assert.Equal(new[] { "Bold" }, word.Word.CommandBars.ExecutedMso);
        }

        [Fact]
        public void ShortcutsWindowListsWordsBestShortcuts()
        {
            using var word = new WordAddInFixture();
            // The window is WPF: its view model, made as the window makes it, lists the shortcuts.
            var shortcuts = new WordShortcutViewModel();

            shortcuts.Initialize();

            Assert.Equal(9, shortcuts.ShortCutGroups.Count);
            Assert.Contains(shortcuts.ShortCutGroups, g => g.Name == ElroFen.Properties.Translations.FORMATTING);
        }

        [Fact]
        public void KeyboardShortcutTheUserGaveRunsItsAction()
        {
            var file = OfficeGlobals.Instance.ShortcutSettingsFile;
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            // The shortcut file is written before the fixture starts, so the add-in can read the
            // binding at load; any earlier file's bytes are kept so they can be put back.
            File.WriteAllText(file, "<Shortcuts><Shortcut Id=\"word.document.send\" Keys=\"Ctrl+Alt+F9\" /></Shortcuts>");
            try
            {
                using var word = new WordAddInFixture();

                Assert.True(word.Get<IKeyboardShortcutDispatcher>().TryDispatch(new PuKeys(ModifierKeys.Control | ModifierKeys.Alt, Key.F9)));

                Assert.Equal(new[] { "FileSendAsAttachment" }, word.Word.CommandBars.ExecutedMso);
            }
            finally
            {
                // Deleting first and then restoring only when a file existed returns the folder to
                // its earlier state either way.
                File.Delete(file);
                if (kept != null)
                {
                    File.WriteAllBytes(file, kept);
                }
            }
        }

        /// <summary>
        /// Reads a non-public instance field by name; a wrong name makes GetField return null, and
        /// the call then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
