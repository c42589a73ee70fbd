namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// Builds the parts of the custom UI of an add-in (ribbon, backstage, context menus).
    /// </summary>
    public abstract class CustomUiCreator
    {
        /// <summary>
        /// Adds the parts of the custom UI to it.
        /// </summary>
        /// <param name="customUi">The custom UI.</param>
        public abstract void BuildCustomUi(CustomUi customUi);
    }
}
