#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IPrismAdvancedTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultPrismAdvancedTarget : DefaultPrismTarget, IPrismAdvancedTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a DefaultPrismAdvancedTarget.
		/// </summary>
		/// <param name="supportedWorkingModes">List of supported working modes.</param>
		/// <param name="initialWorkingMode">The working mode of the target at instantiation.</param>
		public DefaultPrismAdvancedTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
			: this(supportedWorkingModes, initialWorkingMode, TargetType.PrismAdvanced)
		{ }

		internal DefaultPrismAdvancedTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, TargetType type)
			: base(type)
		{
			// Every advanced prism starts in the Prism state, whatever the type passed.
			State = TargetState.Prism;
			// The list must be stored before WorkingMode is assigned, because the setter validates
			// against it. An initial mode that is not supported makes the constructor throw.
			_supportedWorkingModes = supportedWorkingModes;
			WorkingMode = initialWorkingMode;
		}

		#endregion

		#region IPrismAdvancedTarget members

		/// <summary>
		///   Gets or sets the working mode.
		/// </summary>
		/// <exception cref="System.ArgumentException">Value is not in list of supported working modes.</exception>
		public WorkingMode WorkingMode
		{
			get { return _workingMode; }
			set
			{
				// The sequence is re-enumerated on every check. A lazy or changing sequence can
				// therefore give different answers over time.
				if (!_supportedWorkingModes.Contains(value))
				{
					throw new ArgumentException("Value is not in list of supported working modes.", "value");
				}

				_workingMode = value;
			}
		}


		/// <summary>
		///   Gets the state of the prism.
		/// </summary>
		public TargetState State { get; private set; }
		 

		/// <summary>
		///   Gets the supported working modes.
		/// </summary>
		/// <returns>
		///   A list of <see cref="WorkingMode"/>.
		/// </returns>
		public IEnumerable<WorkingMode> ListSupportedWorkingModes()
		{
			// Returns the caller's original sequence, not a copy.
			return (_supportedWorkingModes);
		}


		/// <summary>
		///   Sets the state of the prism target.
		/// </summary>
		/// <param name="state">
		///   The state of the prism target <see cref="Interfaces.TotalStation.Targets.TargetState"/>.
		/// </param>
		public virtual void SetState(TargetState state)
		{
			State = state;
		}


		/// <summary>
		/// Gets whether the given <see cref="WorkingMode"/> is supported by this prism or not.
		/// </summary>
		/// <param name="workingMode">Working mode to check support for.</param>
		/// <returns>True if instrument supports working mode.</returns>
		public bool IsSupported(WorkingMode workingMode)
		{
			// Same test as the WorkingMode setter, but it returns false instead of throwing.
			return ListSupportedWorkingModes().Contains(workingMode);
		}

		#endregion

		#region Private fields

		private readonly IEnumerable<WorkingMode> _supportedWorkingModes;
		private WorkingMode _workingMode;

		#endregion
	}
}
