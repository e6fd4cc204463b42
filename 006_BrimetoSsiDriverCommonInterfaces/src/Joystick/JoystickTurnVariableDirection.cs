/*
 * Holds a variable-direction turn: a horizontal and a vertical speed, each checked against one
 * maximum set at construction. Both speeds start at 0, and each is bounded on its own, so the
 * maximum applies per axis and not to their combined magnitude.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	/// <summary>
	/// Class defines the turning properties for a machine.
	/// </summary>
	public class JoystickTurnVariableDirection : IJoystickTurnVariableDirection
	{
		private double _verticalSpeed;
		private double _horizontalSpeed;

		#region Constructors

		/// <summary>
		/// The maximum is stored without checks. If it is negative, the range from -MaximumSpeed to
		/// MaximumSpeed is empty, and every speed assignment throws.
		/// </summary>
		public JoystickTurnVariableDirection(double maximumSpeed)
		{
			MaximumSpeed = maximumSpeed;
		}

		#endregion

		#region IJoystickTurnVariableDirection Members

		public JoystickTurnType Type
		{
			get { return JoystickTurnType.VariableDirection; }
		}

		public virtual double HorizontalSpeed
		{
			get { return _horizontalSpeed; }
			set
			{
				// Accepted range is symmetric, from -MaximumSpeed to MaximumSpeed inclusive. For
				// example, with a maximum of 1.5, the values -1.5 and 1.5 are stored, and 1.6
				// throws.
				if(value > MaximumSpeed)
				{
 					throw new ArgumentOutOfRangeException("HorizontalSpeed", string.Format("HorizontalSpeed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
				}
				if(value < -MaximumSpeed)
				{
 					throw new ArgumentOutOfRangeException("HorizontalSpeed", string.Format("HorizontalSpeed must be greater than minimum speed: {0:0.000} Radiant/s.", -MaximumSpeed));
				}
				_horizontalSpeed = value;
			}
		}

		public virtual double VerticalSpeed
		{
			get { return _verticalSpeed; }
			set
			{
				// Same symmetric bounds as HorizontalSpeed. A rejected value throws before the
				// field is written, so the previous vertical speed stays in place.
				if(value > MaximumSpeed)
				{
 					throw new ArgumentOutOfRangeException("VerticalSpeed", string.Format("VerticalSpeed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
				}
				if(value < -MaximumSpeed)
				{
 					throw new ArgumentOutOfRangeException("VerticalSpeed", string.Format("VerticalSpeed must be greater than minimum speed: {0:0.000} Radiant/s.", -MaximumSpeed));
				}
				_verticalSpeed = value;
			}
		}

		public double MaximumSpeed
		{
			get;
			private set;
		}

		#endregion
	}
}
