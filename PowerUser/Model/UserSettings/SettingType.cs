namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// Who a user setting belongs to: Power-user as a whole or one application. Each has its section in the user settings file.
    /// </summary>
    public enum SettingType
    {
        /// <summary>
        /// Power-user as a whole (every application).
        /// </summary>
        PowerUser,

        /// <summary>
        /// The Excel add-in.
        /// </summary>
        Excel,

        /// <summary>
        /// The Word add-in.
        /// </summary>
        Word
    }
}
