using PowerUser.Model.Services;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The base of the keyboard mappings of Office commands: registers, by idMso, the Office commands the user may give
    /// keyboard shortcuts, with the keys of the user (or of the company) over those of Office.
    /// </summary>
    public abstract class MsoActionKeyboardMapping
    {
        private readonly IPuServiceProvider _serviceProvider;
        private readonly KeysProvider _msoKeysProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="MsoActionKeyboardMapping"/> class.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in.</param>
        /// <param name="msoKeysProvider">Gives the keys of the Office commands in the language of Office.</param>
        protected MsoActionKeyboardMapping(IPuServiceProvider serviceProvider, KeysProvider msoKeysProvider)
        {
            _serviceProvider = serviceProvider;
            _msoKeysProvider = msoKeysProvider;
        }

        /// <summary>
        /// Registers the Office commands common to all applications (the application registers its own before calling this).
        /// </summary>
        public virtual void RegisterKeyboardShortcuts()
        {
            RegisterAction("Copy", false);
            RegisterAction("Cut", false);
            RegisterAction("Paste", false);
        }

        /// <summary>
        /// Makes the action of an Office command.
        /// </summary>
        /// <param name="msoId">The idMso.</param>
        /// <param name="keys">The keys of the command.</param>
        /// <param name="defaultKeys">The keys Office gives the command.</param>
        /// <param name="isKeyEditable">Whether the user may change the keys.</param>
        /// <returns>The action.</returns>
        protected abstract IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable);

        /// <summary>
        /// Registers an Office command, under its idMso.
        /// </summary>
        /// <param name="msoId">The idMso.</param>
        /// <param name="isKeyEditable">Whether the user may change the keys.</param>
        protected void RegisterAction(string msoId, bool isKeyEditable)
        {
            PuKeys defaultKeys = (_msoKeysProvider as MsoKeysProvider)?.GetOfficeKeys(msoId);
            PuKeys keys = _msoKeysProvider.GetDefaultKeys(msoId) ?? defaultKeys;
            IPuAction action = CreateMsoAction(msoId, keys, defaultKeys, isKeyEditable);
            _serviceProvider.GetService<IPuActionRegister>().RegisterAction(msoId, action);
        }
    }
}
