#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Debug;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Debug
{
    /// <summary>
    /// This class provides a debug procedures abstraction layer to perform background asynchron procedures.
    /// </summary>
    public abstract class SsiDebugProceduresBase : ISsiDebugProcedures
    {
        #region SsiDebugProcedures methods

        /// <summary>
        /// Lists the supported debug procedures.
        /// </summary>
        /// <returns>
        /// All supported procedures.
        /// </returns>
        public abstract IEnumerable<IDebugProcedure> ListSupportedProcedures();

        /// <summary>
        /// Gets a well known procedure.
        /// </summary>
        /// <param name="wellKnownDebugProcedure">The well known instruments procedure.</param>
        /// <returns>
        /// The procedure or <c>null</c>.
        /// </returns>
        public abstract IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure);

        /// <summary>
        /// Sets the ouutput writer.
        /// </summary>
        /// <param name="outputWriter">The output writer.</param>
        public abstract void SetOutputWriter(IDebugOutputWriter outputWriter);

        /// <summary>
        /// Executes the procedure.
        /// </summary>
        /// <param name="procedure">The procedure.</param>
        public abstract void ExecuteProcedure(IDebugProcedure procedure);

        #endregion

        #region ISsiDebugProcedures implementation

        /// <summary>
        /// Determines whether the specified procedure is supported.
        /// </summary>
        /// <param name="procedure">The procedure.</param>
        /// <returns>
        /// <c>true</c> if the specified procedure is supported; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(IDebugProcedure procedure)
        {
            // Contains uses the procedure's equality, which by default is reference equality, so a
            // procedure is found only if it is the same instance the list returns.
            return ListSupportedProcedures().Contains(procedure);
        }

        #endregion

        #region ISsiInterface implementation

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        /// <value>The interface type.</value>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            get { return Brimeto.Ssi.InterfaceType.DebugProcedure; }
        }

        #endregion

        #region Asynchronous methods

        public virtual IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure,
            AsyncCallback callback, object state)
        {
            // The debug procedure runs through AsyncHelper, and EndExecuteProcedure has to be
            // called to see any exception it threw.
            return AsyncHelper.BeginMethod(ExecuteProcedure, procedure, callback, state);
        }

        public virtual IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure,
            AsyncCallback callback)
        {
            return BeginExecuteProcedure(procedure, callback, null);
        }



        public virtual void EndExecuteProcedure(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
