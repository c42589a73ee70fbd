// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ActionSettings (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The action settings of a shape or of text, one per mouse activation.
    /// </summary>
    public class ActionSettings
    {
        private readonly Dictionary<PpMouseActivation, ActionSetting> _settings = new Dictionary<PpMouseActivation, ActionSetting>();

        /// <summary>
        /// The action setting for the given mouse activation.
        /// </summary>
        public ActionSetting this[PpMouseActivation Index]
        {
            get
            {
                if (!_settings.TryGetValue(Index, out var setting))
                {
                    setting = new ActionSetting();
                    _settings[Index] = setting;
                }

                return setting;
            }
        }
    }
}
