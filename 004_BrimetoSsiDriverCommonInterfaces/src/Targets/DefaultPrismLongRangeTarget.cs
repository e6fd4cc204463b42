#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IPrismLongRangeTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismLongRangeTarget : DefaultPrismTarget, IPrismLongRangeTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a Prism LongRange target.
		/// </summary>
		public DefaultPrismLongRangeTarget()
			: base(TargetType.PrismLongRange)
		{ }

		#endregion
	}
}
