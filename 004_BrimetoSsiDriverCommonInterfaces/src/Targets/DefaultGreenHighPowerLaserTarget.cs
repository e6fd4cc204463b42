#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="IGreenHighPowerLaserTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultGreenHighPowerLaserTarget : DefaultTargetBase, IGreenHighPowerLaserTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a DefaultGreenHighPowerLaserTarget.
		/// </summary>
		/// <param name="mode">The laser mode.</param>
		/// <param name="distance">The distance of target from instrument.</param>
		public DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode mode, double distance)
			: base(TargetType.GreenHighPowerLaser)
		{
			// Neither value is validated. Distance can be any double, including negative values.
			LaserMode = mode;
			Distance = distance;
		}

		#endregion

		#region Public methods

		/// <summary>
		///   Sets the state of the Laser.
		/// </summary>
		/// <param name="state">
		///   The state of the laser.
		/// </param>
		public void SetState(GreenHighPowerLaserState state)
		{
			// State is read-only from outside; this method is the only way to change it after
			// construction, and until then it holds the enum's default value.
			State = state;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the laser mode.
		/// </summary>
		public GreenHighPowerLaserMode LaserMode { get; set; }


		/// <summary>
		/// Gets the distance.
		/// </summary>
		public double Distance { get; set; }


		/// <summary>
		///   Gets the state of the laser.
		/// </summary>
		public GreenHighPowerLaserState State { get; private set; }

		#endregion
	}
}
