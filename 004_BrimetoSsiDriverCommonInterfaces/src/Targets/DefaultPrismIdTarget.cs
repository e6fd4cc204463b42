#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="IPrismIdTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismIdTarget : DefaultPrismAdvancedTarget, IPrismIdTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a DefaultPrismIdTarget.
		/// </summary>
		/// <param name="supportedWorkingModes">List of supported working modes.</param>
		/// <param name="initialWorkingMode">The working mode of the target at instantiation.</param>
		/// <param name="supportedTargetIds">List of supported target ID's.</param>
		/// <param name="initialTargetId">The target ID.</param>
		public DefaultPrismIdTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId)
			: this(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.PrismId)
		{ }

		internal DefaultPrismIdTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId, TargetType type)
			: base(supportedWorkingModes, initialWorkingMode, type)
		{
			_supportedTargetIds = supportedTargetIds;
			// Validated like the working mode. An initial ID that is not in the supported list
			// throws during construction, after the base has already been initialised.
			TargetId = initialTargetId;
		}

		#endregion

		#region Public properties

		/// <summary>
		///   Gets or sets the target ID.
		/// </summary>
		/// <exception cref="ArgumentException">
		///   The <see cref="IPrismIdTarget.TargetId"/> is not supported by the instrument.
		/// </exception>
		public int TargetId
		{
			get
			{
				return _targetId;
			}
			set
			{
				// Duplicate IDs in the list are harmless. An empty list rejects every ID.
				if (!_supportedTargetIds.Contains(value))
				{
					throw new ArgumentException("Value is not in list of supported target ID's.", "value");
				}

				_targetId = value;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		///   Returns a list of supported target Id's.
		/// </summary>
		public IEnumerable<int> ListSupportedTargetIds()
		{
			return (_supportedTargetIds);
		}

		#endregion

		#region Private fields

		private readonly IEnumerable<int> _supportedTargetIds;
		private int _targetId;

		#endregion
	}
}
