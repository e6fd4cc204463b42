using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Class that stores a sequence of commands and runs them. The rollback action also stores the path to go back one step in that sequence of steps.
    /// It also supports an rollback condition which will result in the standard rollback behavior. 
    /// </summary>
    public class CommandQueue
    {
        private readonly Func<bool> rollbackCondition;
        private Stack<Action> rollbackStack;
        private Queue<Command> commandsQueue;

        /// <summary>
        /// The condition is checked after every step; null means no rollback is ever triggered
        /// automatically.
        /// </summary>
        public CommandQueue(Func<bool> rollbackCondition)
        {
            this.rollbackCondition = rollbackCondition;
        }

        public void Enqueue(Command command)
        {
            CommandsQueue.Enqueue(command);
        }

        private Queue<Command> CommandsQueue
        {
            get { return commandsQueue ?? (commandsQueue = new Queue<Command>()); }
        }

        private Stack<Action> RollbackStack
        {
            get { return rollbackStack ?? (rollbackStack = new Stack<Action>()); }
        }

        public bool Run()
        {
            while (!(CommandsQueue.Count == 0))
            {
                // reading the top command of the pile of commands
                var command = CommandsQueue.Dequeue();
                var action = command.Action;
                if (action != null)
                {
                    // An exception here leaves Run at once: no rollback is done and the remaining
                    // commands stay in the queue.
                    action();
                }

                if (command.RollbackAction != null)
                {
                    // Pushed only after the action has run, so a step that failed is not undone;
                    // the undo actions later run in reverse order.
                    RollbackStack.Push(command.RollbackAction);
                }

                if (this.rollbackCondition != null)
                {
                    // True means roll back every step done so far, including the one that just
                    // ran.
                    if (this.rollbackCondition())
                    {

                        Rollback();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Also clears any commands not yet run, so calling Run again after a rollback does nothing
        /// unless new commands are added.
        /// </summary>
        public void Rollback()
        {
            while (!(RollbackStack.Count == 0))
            {
                var rollbackAction = RollbackStack.Pop();
                rollbackAction();
            }

            CommandsQueue.Clear();
        }
    }

}
