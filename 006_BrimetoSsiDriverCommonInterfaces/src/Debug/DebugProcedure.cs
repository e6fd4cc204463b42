#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Debug;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Debug
{
    /// <summary>
    /// Base class for a debug procedure implementation.
    /// </summary>
    public abstract class DebugProcedure : IDebugProcedure
    {
        #region Fields

        private string _name;
        private string _description;

        #endregion

        #region Constructors



        /// <summary>
        /// Name and description are fixed after construction, because their setters are private.
        /// </summary>
        protected DebugProcedure(string name, string description)
        {
            Name = name;
            Description = description;
        }

        #endregion

        #region IDebugProcedure implementation

        /// <summary>
        /// The name of the debug procedure.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// The description of the debug procedure.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return _description; }
            private set { _description = value; }
        }

        #endregion

        #region Overrideable IDebugProcedure implementation

        /// <summary>
        /// List of the parameter of the debug procedure
        /// </summary>
        /// <value>The parameters.</value>
        public virtual IEnumerable<IDebugProcedureParameter> Parameters
        {
            // A procedure without parameters can use this default, which yields an empty sequence,
            // never null; subclasses override it to expose their parameters.
            get { return Enumerable.Empty<IDebugProcedureParameter>(); }
        }

        #endregion

        #region Abstract IDebugProcedure implementation

        /// <summary>
        /// Executes the debug procedure.
        /// </summary>
        /// <param name="outputWriter">The output writer of the debug procedure.</param>
        public abstract void Execute(IDebugOutputWriter outputWriter);

        #endregion
    }
}
