namespace PuCommon.Model.Actions
{
    /// <summary>
    /// The user settings the keyboard hook follows.
    /// </summary>
    public interface IKeyboardHookSettings
    {
        /// <summary>
        /// True when F1 must not open Office's help.
        /// </summary>
        bool DisableF1Shortcut { get; }
    }
}
