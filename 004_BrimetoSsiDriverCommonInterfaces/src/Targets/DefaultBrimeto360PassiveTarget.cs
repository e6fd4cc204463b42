#region Using Directives

using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IBrimeto360PassiveTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultBrimeto360PassiveTarget : DefaultPrismAdvancedTarget, IBrimeto360PassiveTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a Brimeto360PassiveTarget.
		/// </summary>
		/// <param name="supportedWorkingModes">List of supported working modes.</param>
		/// <param name="initialWorkingMode">The working mode of the target at instantiation.</param>
		public DefaultBrimeto360PassiveTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
			: base(supportedWorkingModes, initialWorkingMode, TargetType.Brimeto360Passive)
		{ }

		#endregion
	}
}
