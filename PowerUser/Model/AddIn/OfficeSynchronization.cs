using System;

namespace PowerUser.Model.AddIn
{
    /// <summary>
    /// Keeps whether the Office user interface is available and raises <see cref="OfficeInitialized"/> the first time it is.
    /// </summary>
    public sealed class OfficeSynchronization : IOfficeSynchronization
    {
        /// <summary>
        /// Raised once, when the Office user interface becomes available.
        /// </summary>
        public event EventHandler OfficeInitialized;

        /// <inheritdoc />
        public bool IsOfficeInitialized { get; private set; }

        /// <inheritdoc />
        public void SetOfficeInitialized()
        {
            if (IsOfficeInitialized)
            {
                return;
            }

            IsOfficeInitialized = true;
            OfficeInitialized?.Invoke(this, EventArgs.Empty);
        }
    }
}
