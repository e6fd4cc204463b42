#region Using Directives

using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="IPrismWithSizeTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismWithSizeTarget : DefaultPrismAdvancedTarget, IPrismWithSizeTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a DefaultPrismWithSizeTarget.
		/// </summary>
		/// <param name="supportedWorkingModes">List of supported working modes.</param>
		/// <param name="initialWorkingMode">The working mode of the target at instantiation.</param>
		/// <param name="targetSize">The physical size of the target.</param>
		public DefaultPrismWithSizeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize)
			: this(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.PrismWithSize)
		{}

		internal DefaultPrismWithSizeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize, TargetType type)
			: base(supportedWorkingModes, initialWorkingMode, type)
		{
			// Only negative sizes are rejected; zero is allowed. The check runs only here, so the
			// public TargetSize setter accepts negatives.
			if (targetSize < 0)
			{
				throw new ArgumentException("The size of the target must not be smaller than 0.0.", "targetSize");
			}

			TargetSize = targetSize;
		}

		#endregion

		#region Public properties

		/// <summary>
		///   Gets or sets the size of the target.
		/// </summary>
		public double TargetSize { get; set; }

		#endregion
	}
}
