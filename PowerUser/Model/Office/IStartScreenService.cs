namespace PowerUser.Model.Office
{
    /// <summary>
    /// Applies the start screen policy of the user: whether Office shows its start screen at launch.
    /// </summary>
    public interface IStartScreenService
    {
        /// <summary>
        /// Applies the start screen policy of the user settings to the Office options.
        /// </summary>
        void ApplyStartScreenPolicy();
    }
}
