// Stand-in for Office's Microsoft.Office.Core.CommandBars (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The command bars (ribbon controls) of an Office application.
    /// </summary>
    public class CommandBars
    {
        private readonly List<string> _executedMso = new List<string>();

        /// <summary>
        /// The ids of the built-in controls run so far, oldest first.
        /// </summary>
        public IReadOnlyList<string> ExecutedMso => _executedMso;

        /// <summary>
        /// Runs the built-in control with the given id. Office's built-in commands (dialogs, ribbon actions)
        /// are not part of the stand-in: the command bars keep the id of the control that was run.
        /// </summary>
        public void ExecuteMso(string idMso)
        {
            _executedMso.Add(idMso);
        }
    }
}
