#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="IDirectReflexHighPowerLaserTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultDirectReflexHighPowerLaserTarget : DefaultDirectReflexTarget, IDirectReflexHighPowerLaserTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a DefaultDirectReflexHighPowerLaserTarget.
		/// </summary>
		/// <param name = "laserOffset">Value of laser offset.</param>
		public DefaultDirectReflexHighPowerLaserTarget(double laserOffset)
			: base(TargetType.DirectReflexHighPowerLaser)
		{
			// No range check is applied; any double is accepted.
			LaserOffset = laserOffset;
		}

		#endregion

		#region Public properties

		/// <summary>
		///   Gets the laser offset.
		/// </summary>
		public double LaserOffset { get; private set; }

		#endregion
	}
}
