using System;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Container that stores a generic action and a rollback action. Both actions have no return and no parameters.
    /// </summary>
    public class Command
    {
        /// <summary>
        /// With no rollback action, this step is never undone when the queue rolls back.
        /// </summary>
        public Command(Action action)
        {
            Action = action;
            RollbackAction = null;
        }

        public Command(Action action, Action rollBackAction)
        {
            Action = action;
            RollbackAction = rollBackAction;
        }

        public Action Action { get; private set; }

        public Action RollbackAction { get; private set; }
    }
}
