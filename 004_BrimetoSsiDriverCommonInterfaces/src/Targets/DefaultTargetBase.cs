#region Using Directives

using Brimeto.Ssi.Interfaces.TotalStation.Targets;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
	/// <summary>
	/// Default implementation of <see cref="Interfaces.TotalStation.Targets.ITarget"/> interface.
	/// </summary>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces</ingroup>
	public abstract class DefaultTargetBase : ITarget
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of a DefaultTargetBase.
		/// </summary>
		/// <param name="type">Target type.</param>
		protected DefaultTargetBase(TargetType type)
		{
			// The type is fixed at construction, since the setter is private. Each subclass passes
			// its own value up through the constructor chain.
			TargetType = type;
		}

		#endregion

		#region ITarget Members

		/// <summary>
		/// Gets the <see cref="TargetType"/> of this <see cref="Target"/>.
		/// </summary>
		public TargetType TargetType { get { return _targetType; } private set { _targetType = value; } }

		#endregion

		#region Private fields

		private TargetType _targetType;

		#endregion
	}
}
