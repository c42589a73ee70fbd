using PuCommon.Model.Localization;

namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// A user setting: its identifier, current and default values, and whom it belongs to.
    /// </summary>
    /// <typeparam name="T">The value type (<see cref="PuBooleanSetting"/>, <see cref="PuStringSetting"/>, ...).</typeparam>
    public sealed class PuUserSetting<T> where T : class
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuUserSetting{T}"/> class.
        /// </summary>
        /// <param name="id">The identifier, unique within its type.</param>
        /// <param name="value">The current value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="category">The category the setting is shown in.</param>
        /// <param name="description">The text shown to the user.</param>
        /// <param name="type">Whom the setting belongs to.</param>
        /// <param name="isBasicUserSetting">Whether the setting is shown among the basic settings.</param>
        /// <param name="isVisible">Whether the setting is shown on its own (false for the options of a radio setting).</param>
        public PuUserSetting(string id, T value, T defaultValue, string category, ILocalizedString description, SettingType type, bool isBasicUserSetting = false, bool isVisible = true)
        {
            Id = id;
            Value = value;
            DefaultValue = defaultValue;
            Type = type;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Gets the current value.
        /// </summary>
        public T Value { get; }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public T DefaultValue { get; }

        /// <summary>
        /// Gets whom the setting belongs to.
        /// </summary>
        public SettingType Type { get; }
    }
}
