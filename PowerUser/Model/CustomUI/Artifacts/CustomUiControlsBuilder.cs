using System.Collections.Generic;
using System.Linq;

namespace PowerUser.Model.CustomUI.Artifacts
{
    /// <summary>
    /// Holds the controls of one part of the custom UI (ribbon, backstage or context menus) by id. The derived builder
    /// fills its dictionaries the first time a control is asked for: the actions the controls run are registered by then.
    /// </summary>
    public abstract class CustomUiControlsBuilder
    {
        /// <summary>
        /// Whether the dictionaries are filled.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Gets the dictionaries of controls by id, in the order the builder filled them.
        /// </summary>
        protected List<Dictionary<string, ControlBase>> Dictionaries { get; } = new List<Dictionary<string, ControlBase>>();

        /// <summary>
        /// Gets a control by its id, as the given type.
        /// </summary>
        /// <typeparam name="T">The type of the control.</typeparam>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        /// <exception cref="KeyNotFoundException">No dictionary has the id.</exception>
        public T GetControlBase<T>(string id) where T : ControlBase
        {
            return (T)GetControlBase(id);
        }

        /// <summary>
        /// Gets a control by its id.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        /// <exception cref="KeyNotFoundException">No dictionary has the id.</exception>
        public ControlBase GetControlBase(string id)
        {
            return FindControl(id) ?? throw new KeyNotFoundException($"The custom UI has no control of id '{id}'.");
        }

        /// <summary>
        /// Gets every control of the custom UI part.
        /// </summary>
        internal IEnumerable<ControlBase> Controls => GetDictionaries().SelectMany(dictionary => dictionary.Values);

        /// <summary>
        /// Finds a control by its id.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <returns>The control, or null when no dictionary has the id.</returns>
        internal ControlBase FindControl(string id)
        {
            foreach (var dictionary in GetDictionaries())
            {
                if (dictionary.TryGetValue(id, out var control))
                {
                    return control;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the dictionaries, filled the first time they are asked for.
        /// </summary>
        /// <returns>The dictionaries.</returns>
        private List<Dictionary<string, ControlBase>> GetDictionaries()
        {
            if (!_isInitialized)
            {
                _isInitialized = true;
                InitializeDictionaries();
            }

            return Dictionaries;
        }

        /// <summary>
        /// Fills <see cref="Dictionaries"/> with the controls of the part.
        /// </summary>
        protected abstract void InitializeDictionaries();

        /// <summary>
        /// Adds a control to a dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="id">The control id.</param>
        /// <param name="control">The control.</param>
        protected void AddInDictionary(Dictionary<string, ControlBase> dictionary, string id, ControlBase control)
        {
            dictionary.Add(id, control);
        }
    }
}
