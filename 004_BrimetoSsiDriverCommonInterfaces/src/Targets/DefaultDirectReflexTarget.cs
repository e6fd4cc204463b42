#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	///   Default implementation of <see cref="Interfaces.TotalStation.Targets.IDirectReflexTarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public class DefaultDirectReflexTarget : DefaultTargetBase, IDirectReflexTarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of DefaultDirectReflexTarget.
		/// </summary>
		public DefaultDirectReflexTarget()
			: this(TargetType.DirectReflex)
		{ }

		/// <summary>
		/// Defaults to laser supported, matching the public parameterless constructor.
		/// </summary>
		internal DefaultDirectReflexTarget(TargetType type)
			: this(type, true)
		{ }

		/// <summary>
		/// Initializes a new instance of DefaultDirectReflexTarget.
		/// </summary>
		/// <param name="isLaserSupported">True if laser is supported by the instrument.</param>
		public DefaultDirectReflexTarget(bool isLaserSupported)
			: this(TargetType.DirectReflex, isLaserSupported)
		{ }

		internal DefaultDirectReflexTarget(TargetType type, bool isLaserSupported)
			: base(type)
		{
			// This is also publicly settable afterwards, so it need not reflect the instrument
			// after construction.
			IsLaserSupported = isLaserSupported;
		}

		#endregion

		#region IDirectReflexTarget Members

		/// <summary>
		/// Sets or gets if the direct reflex laser pointer should be switched on when setting the current instrument state to <see cref="Brimeto.Ssi.Interfaces.TotalStation.TargetState.DR"/>.
		/// </summary>
		public bool UseLaserPointer { get; set; }

		/// <summary>
		/// Returns if the instrument supports the Laser-Pointer.
		/// </summary>
		public bool IsLaserSupported { get; set; }

		#endregion
	}
}
