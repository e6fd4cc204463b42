#region Using Directives

using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.ICateye360DegreeTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultCateye360DegreeTarget : DefaultPrismWithSizeTarget, ICateye360DegreeTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a DefaultCateye360DegreeTarget.
		/// </summary>
		/// <param name = "supportedWorkingModes">List of supported working modes.</param>
		/// <param name = "initialWorkingMode">The working mode of the target at instantiation.</param>
		/// <param name = "targetSize">The physical size of the target.</param>
		public DefaultCateye360DegreeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize)
			: base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.Cateye360Degree)
		{
		}

		#endregion
	}
}
