#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IPrismFinelockLongRangeTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismFinelockLongRangeTarget : DefaultPrismTarget, IPrismFinelockLongRangeTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a Prism Finelock LongRange target.
		/// </summary>
		public DefaultPrismFinelockLongRangeTarget()
			: base(TargetType.PrismFinelockLongRange)
		{ }

		#endregion
	}
}
