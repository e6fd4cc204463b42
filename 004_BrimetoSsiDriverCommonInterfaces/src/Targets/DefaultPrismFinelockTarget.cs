#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IPrismFinelockTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismFinelockTarget : DefaultPrismTarget, IPrismFinelockTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a Prism Finelock target.
		/// </summary>
		public DefaultPrismFinelockTarget()
			: base(TargetType.PrismFinelock)
		{ }

		#endregion
	}
}
