#region Using Directives

using System;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="IDirectReflexAdvancedTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultDirectReflexAdvancedTarget : DefaultDirectReflexTarget, IDirectReflexAdvancedTarget
	{
		#region Constructor

		/// <summary>
		///   Initializes a new instance of a DefaultDirectReflexAdvancedTarget.
		/// </summary>
		/// <param name="searchRangeMinLimit">Minimum limit for search range.</param>
		/// <param name="searchRangeMaxLimit">Maximum limit for search range.</param>
		/// <param name = "initialSearchRangeMin">Initial set minimum bound for search range. Must lie inside MinLimit and MaxLimit.</param>
		/// <param name = "initialSearchRangeMax">Initial set maximum bound for search range. Must lie inside MinLimit and MaxLimit.</param>
		public DefaultDirectReflexAdvancedTarget(double searchRangeMinLimit, double searchRangeMaxLimit, double initialSearchRangeMin, double initialSearchRangeMax)
			: base(TargetType.DirectReflexAdvanced)
		{
			// The limits must be assigned before the bounds, because the bound setters check
			// against them. Min is set before Max; if the initial min exceeds the current max, the
			// max is raised to match before its own value is assigned.
			DRSearchRangeMinLimit = searchRangeMinLimit;
			DRSearchRangeMaxLimit = searchRangeMaxLimit;
			DRSearchRangeMin = initialSearchRangeMin;
			DRSearchRangeMax = initialSearchRangeMax;
		}

		#endregion

		#region Public properties

		/// <summary>
		///   Gets or sets whether laser is in point mode or weak signal (area scanning) mode.
		/// </summary>
		public bool UseWeakSignal { get; set; }


		/// <summary>
		///   Gets the lower limit for DR search range.
		/// </summary>
		public double DRSearchRangeMinLimit { get; private set; }


		/// <summary>
		///   Gets the upper limit for DR search range.
		/// </summary>
		public double DRSearchRangeMaxLimit { get; private set; }


		/// <summary>
		///   Gets or sets search range minimum.
		/// </summary>
		public double DRSearchRangeMin
		{
			get
			{
				return _drSearchRangeMin;
			}
			set
			{
				// Both limits are checked first; an out-of-range value throws and leaves the range
				// unchanged.
				if (value < DRSearchRangeMinLimit)
				{
					throw new ArgumentOutOfRangeException("value", "Value must not be smaller than DR search range min limit.");
				}

				if (value > DRSearchRangeMaxLimit)
				{
					throw new ArgumentOutOfRangeException("value", "Value must not be bigger than DR search range max limit.");
				}

				// Keeps min <= max by pulling the maximum up. For example, with the range 2..5,
				// setting min to 7 (within limits) makes the range 7..7.
				if (value > DRSearchRangeMax)
				{
					DRSearchRangeMax = value;
				}

				_drSearchRangeMin = value;
			}
		}


		/// <summary>
		///   Gets or sets search range maximum.
		/// </summary>
		public double DRSearchRangeMax
		{
			get
			{
				return _drSearchRangeMax;
			}
			set
			{
				if (value > DRSearchRangeMaxLimit)
				{
					throw new ArgumentOutOfRangeException("value", "Value must not be bigger than DR search range max limit.");
				}

				if (value < DRSearchRangeMinLimit)
				{
					throw new ArgumentOutOfRangeException("value", "Value must not be smaller than DR search range min limit.");
				}

				// Mirror of the min setter: lowering max below min pulls min down. The recursive
				// setter does not bounce back, because it sees value == max.
				if (value < DRSearchRangeMin)
				{
					DRSearchRangeMin = value;
				}

				_drSearchRangeMax = value;
			}
		}

		#endregion

		#region Private fields

		private double _drSearchRangeMin;
		private double _drSearchRangeMax;

		#endregion
	}
}
