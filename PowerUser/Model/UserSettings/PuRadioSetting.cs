using System.Collections.Generic;
using System.Linq;

namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The value of a radio user setting: yes/no options of which one is chosen.
    /// </summary>
    public sealed class PuRadioSetting
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PuRadioSetting"/> class.
        /// </summary>
        /// <param name="options">The options (their values are copied: each radio setting has its own).</param>
        /// <param name="id">The identifier of the radio setting.</param>
        public PuRadioSetting(List<PuUserSetting<PuBooleanSetting>> options, string id)
        {
            Options = options.Select(o => new PuUserSetting<PuBooleanSetting>(o.Id, new PuBooleanSetting(o.Value.Value), new PuBooleanSetting(o.DefaultValue.Value),
                                                                              null, null, o.Type)).ToList();
        }

        /// <summary>
        /// Gets the options.
        /// </summary>
        public IReadOnlyList<PuUserSetting<PuBooleanSetting>> Options { get; }

        /// <summary>
        /// Gets an option by its full identifier (type and identifier, see <see cref="GetFullId"/>).
        /// </summary>
        /// <param name="fullId">The full identifier.</param>
        /// <returns>The option, or null.</returns>
        public PuUserSetting<PuBooleanSetting> GetBooleanSetting(string fullId)
        {
            return Options.FirstOrDefault(o => GetFullId(o.Id, o.Type) == fullId);
        }

        /// <summary>
        /// Chooses or leaves an option: choosing one leaves the others; leaving the chosen one chooses the first other option.
        /// </summary>
        /// <param name="fullId">The full identifier of the option.</param>
        /// <param name="value">True to choose it.</param>
        public void UpdateBoolean(string fullId, bool value)
        {
            PuUserSetting<PuBooleanSetting> option = GetBooleanSetting(fullId);
            if (option == null)
            {
                return;
            }

            option.Value.Value = value;
            if (value)
            {
                foreach (PuUserSetting<PuBooleanSetting> other in Options.Where(o => o != option))
                {
                    other.Value.Value = false;
                }
            }
            else if (Options.All(o => !o.Value.Value))
            {
                PuUserSetting<PuBooleanSetting> first = Options.FirstOrDefault(o => o != option);
                if (first != null)
                {
                    first.Value.Value = true;
                }
            }
        }

        /// <summary>
        /// Gets the full identifier of a setting: its type and identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="type">The type.</param>
        /// <returns>The full identifier.</returns>
        internal static string GetFullId(string id, SettingType type)
        {
            return type + "." + id;
        }
    }
}
