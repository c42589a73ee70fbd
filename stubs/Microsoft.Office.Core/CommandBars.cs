// Stand-in for Office's Microsoft.Office.Core.CommandBars (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The command bars (ribbon controls) of an Office application.
    /// </summary>
    public class CommandBars
    {
        /// <summary>
        /// Runs the built-in control with the given id. Office's built-in commands (dialogs, ribbon actions)
        /// are not part of the stand-in, so the call changes nothing.
        /// </summary>
        public void ExecuteMso(string idMso)
        {
        }
    }
}
