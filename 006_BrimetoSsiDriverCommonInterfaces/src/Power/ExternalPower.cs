/*
 * Holds the name and state of an external power source. The constructor throws for a null or empty
 * name, but those checks apply only at construction, because the public Name setter stores any
 * value it is given.
 */
using System;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
    public class ExternalPower : IExternalPower
    {
        private string _name;

        private ExternalPowerState _state;

        public ExternalPower(string name, ExternalPowerState state)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (name == string.Empty)
            {
                throw new ArgumentException("Name must not be empty.", "name");
            }

            this.Name = name;
            this.State = state;
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public ExternalPowerState State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
    }
}
