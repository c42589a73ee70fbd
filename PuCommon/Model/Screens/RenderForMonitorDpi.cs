namespace PuCommon.Model.Screens
{
    /// <summary>
    /// How Office renders its windows on screens of different resolutions (Office's "optimize for best appearance"
    /// or "optimize for compatibility" display option).
    /// </summary>
    public enum RenderForMonitorDpi
    {
        /// <summary>
        /// Office renders each window for the resolution of the screen it is on (best appearance):
        /// its positions are in the pixels of that screen.
        /// </summary>
        WhateverMonitorDPi,

        /// <summary>
        /// Office renders every window for the resolution of the primary screen (compatibility):
        /// its positions are scaled by the primary screen.
        /// </summary>
        MaxDpi
    }
}
