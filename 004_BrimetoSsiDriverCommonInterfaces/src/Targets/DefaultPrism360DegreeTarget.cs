#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="IPrism360DegreeTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrism360DegreeTarget : DefaultPrismWithSizeTarget, IPrism360DegreeTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a Prism 360 degree target.
		/// </summary>
		/// <param name = "supportedWorkingModes">List of supported working modes.</param>
		/// <param name = "initialWorkingMode">The working mode of the target at instantiation.</param>
		/// <param name = "targetSize">The physical size of the target.</param>
		/// <param name = "supportedPrism360DegreeLockModes">List of supported working modes.</param>
		/// <param name = "initialTargetLockMode">The working mode of the target at instantiation.</param>
		public DefaultPrism360DegreeTarget(IEnumerable<WorkingMode>supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize, IEnumerable<Prism360DegreeTargetLockMode> supportedPrism360DegreeLockModes, Prism360DegreeTargetLockMode initialTargetLockMode)
			: base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.Prism360Degree)
		{
			// The sequence is kept by reference and enumerated on each set. If it is null, the
			// first assignment below throws ArgumentNullException. If it is empty, every mode is
			// rejected, so construction fails.
			_supportedPrism360DegreeLockModes = supportedPrism360DegreeLockModes;
			TargetLockMode = initialTargetLockMode;
		}

		#endregion

		#region Public properties

		/// <summary>
		///   Gets or sets the target lock mode.
		/// </summary>
		/// <exception cref="ArgumentException">
		///   The <see cref="ITarget360DegreeCommands.TargetLockMode"/> is not supported by the instrument.
		/// </exception>
		public Prism360DegreeTargetLockMode TargetLockMode
		{
			get
			{
				return _targetLockMode;
			}
			set
			{
				// ToList copies the whole sequence on every assignment; Contains alone would give
				// the same result.
				if (_supportedPrism360DegreeLockModes.ToList().Contains(value) == false)
				{
					throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
				}

				_targetLockMode = value;
			}
		} 

		#endregion

		#region Public methods

		/// <summary>
		///   Returns a list of supported target lock modes.
		/// </summary>
		public IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes()
		{
			return (_supportedPrism360DegreeLockModes);
		}

		#endregion

		#region Private fields

		private readonly IEnumerable<Prism360DegreeTargetLockMode> _supportedPrism360DegreeLockModes;
		private Prism360DegreeTargetLockMode _targetLockMode;

		#endregion
	}
}
