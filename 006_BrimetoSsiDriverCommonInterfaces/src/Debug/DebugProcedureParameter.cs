#region Using Directives

using System;
using Brimeto.Ssi.Interfaces.Debug;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Debug
{
    /// <summary>
    /// A parameter for the debug procedure.
    /// </summary>
    /// <typeparam name="TValue">The value type.</typeparam>
    public class DebugProcedureParameter<TValue> : IDebugProcedureParameter
    {
        #region Fields

        private string _name;
        private string _description;
        private object _value;

        #endregion

        #region Constructors



        /// <summary>
        /// The value starts as default(TValue), which is null for reference types and zero or false
        /// for value types.
        /// </summary>
        public DebugProcedureParameter(string name, string description)
            : this(name, description, default(TValue))
        {
        }



        public DebugProcedureParameter(string name, string description, TValue value)
        {
            Name = name;
            Description = description;
            Value = value;
        }

        #endregion



        #region IDebugProcedureParameter implementation

        /// <summary>
        /// The name of the instruments debug procedure.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// The description of the instruments debug procedure.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return _description; }
            private set { _description = value; }
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type of the parameter.</value>
        public Type Type
        {
            // Type reports TValue, while Value is typed as object and its setter does not check
            // the type, so the two can disagree after an assignment.
            get { return typeof(TValue); }
        }

        /// <summary>
        /// The actual value of the parameter.
        /// </summary>
        /// <value>The value.</value>
        public object Value 
        { 
            get { return _value; } 
            set { _value = value; }
        }

        #endregion
    }
}
