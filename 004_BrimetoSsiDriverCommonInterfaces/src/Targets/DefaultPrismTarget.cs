#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IPrismTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismTarget : DefaultTargetBase, IPrismTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a DefaultPrismTarget.
		/// </summary>
		public DefaultPrismTarget()
			: base(TargetType.Prism)
		{ }

		/// <summary>
		/// Lets derived prism kinds give their own TargetType while sharing this class.
		/// </summary>
		internal DefaultPrismTarget(TargetType type)
			: base(type)
		{ }

		#endregion
	}
}
