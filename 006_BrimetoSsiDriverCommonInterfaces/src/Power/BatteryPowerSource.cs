/*
 * Abstract base for battery power sources. The constructor throws ArgumentNullException for a null
 * name and ArgumentException for an empty one, then sets name, level, charging state and state
 * through their properties, so the Level range check also applies during construction. Name can no
 * longer change after construction because its setter is private, while Level, State and
 * ChargingState remain publicly settable.
 */
using System;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
    public abstract class BatteryPowerSource : IBattery
    {
        private int _level;
        private string _name;

        private BatteryState _state;

        private BatteryChargingState _chargingState;

        protected BatteryPowerSource
            (string name, int level, BatteryChargingState chargingState, BatteryState state)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (name == string.Empty)
            {
                throw new ArgumentException("Name must not be empty", "name");
            }

            Name = name;
            // Assigning through the property means a level outside 0 to 100 makes the constructor
            // throw ArgumentOutOfRangeException.
            Level = level;
            ChargingState = chargingState;
            State = state;
        }

        public string Name
        {
            get
            {
                return _name;
            }

            private set
            {
                _name = value;
            }
        }

        public int Level
        {
            get
            {
                return _level;
            }
            set
            {
                // Both bounds are inclusive, so 0 and 100 are stored while -1 and 101 throw and
                // leave the previous level unchanged.
                if (value > 100)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must not be bigger than 100.");
                }

                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must not be smaller than 0.");
                }

                _level = value;
            }
        }

        public BatteryState State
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

        public BatteryChargingState ChargingState
        {
            get
            {
                return this._chargingState;
            }
            set
            {
                this._chargingState = value;
            }
        }

        protected virtual BatteryState GetStateInternal()
        {
            return BatteryState.None;
        }
    }
}
