/*
 * Holds a status light's type, state and brightness, plus the set of states it accepts. Both
 * constructors first copy the supported states into a private list, then assign through the
 * property setters. As a result, a state not in that list or a brightness outside 0 to 100 makes
 * construction throw. The first constructor takes everything except the type from another
 * configuration.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Represents a snapshot of a StatusLightConfiguration.
    /// </summary>
    public class StatusLightConfiguration : IStatusLightConfiguration
    {
        /// <summary>
        /// Filled once in a constructor and only read afterwards; LightState's setter checks
        /// against it.
        /// </summary>
        private readonly List<StatusLightState> _supportedStates;
        private StatusLightState _lightState;
        private int _brightness;
        private StatusLightType _lightType;

        /// <summary>
        /// Create a snapshot object of a IStatusLightConfiguration instance.
        /// </summary>
        /// <param name="configuration">The configuration to create a snapshot from.</param>
        /// <param name="newType">The new StatusLightType</param>
        public StatusLightConfiguration(IStatusLightConfiguration configuration, StatusLightType newType)
        {
            // Must come before the LightState assignment, because IsSupported reads this list.
            _supportedStates = new List<StatusLightState>(configuration.ListSupportedStatusLightStates());
            LightType = newType;
            LightState = configuration.LightState;
            Brightness = configuration.Brightness;
        }

        /// <summary>
        /// The defaultState must appear in supportedStates or an ArgumentException is thrown, so an
        /// empty supportedStates always fails.
        /// </summary>
        public StatusLightConfiguration(StatusLightType type,
                                        int brightness,
                                        StatusLightState defaultState,
                                        IEnumerable<StatusLightState> supportedStates)
        {
            _supportedStates = new List<StatusLightState>(supportedStates);
            LightType = type;
            LightState = defaultState;
            Brightness = brightness;
        }

        public StatusLightType LightType
        {
            get { return _lightType; }
            private set { _lightType = value; }
        }

        public IEnumerable<StatusLightState> ListSupportedStatusLightStates()
        {
            // Returns the list held by this instance rather than a new collection.
            return _supportedStates;
        }

        public bool IsSupported(StatusLightState state)
        {
            return _supportedStates.Contains(state);
        }

        public StatusLightState LightState
        {
            get { return _lightState; }
            set
            {
                if (!IsSupported(value))
                {
                    throw new ArgumentException("LightState is not supported", "value");
                }
                _lightState = value;
            }
        }

        public int Brightness
        {
            get { return _brightness; }
            set
            {
                // Bounds are inclusive: 0 and 100 are accepted, while -1 or 101 throw.
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("value", "Only values between 0 and 100 allowed for Brightness");
                }
                _brightness = value;
            }
        }
    }
}
