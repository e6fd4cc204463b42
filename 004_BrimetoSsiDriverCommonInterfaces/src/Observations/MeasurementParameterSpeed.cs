using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents the speed measurement parameter.
    /// </summary>
    public class MeasurementParameterSpeed : IMeasurementParameterMode
    {
        /// <summary>
        /// Starts at the enum's default value, because nothing assigns it before the first set.
        /// </summary>
        MeasurementMode _mode;

        /// <summary>
        /// Gets the type of the measurement parameter.
        /// </summary>
        /// <value>
        /// The type of the measurement parameter.
        /// </value>
        public MeasurementParameterType Type => MeasurementParameterType.Mode;

        /// <summary>
        /// Lists the supported measurement modes.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<MeasurementMode> ListSupportedMeasurementModes()
        {
            yield return MeasurementMode.Fine;
            yield return MeasurementMode.Coarse;
        }


        /// <summary>
        /// Gets or sets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public virtual MeasurementMode Mode
        {
            get
            {
                return _mode;
            }
            // Any mode not yielded by ListSupportedMeasurementModes throws ArgumentException and
            // leaves the current mode unchanged.
            set
            {
                if(!ListSupportedMeasurementModes().Contains(value))
                {
                    throw new ArgumentException("Speed is not supported.", nameof(value));
                }

                _mode = value;
            }
        }
    }
}
