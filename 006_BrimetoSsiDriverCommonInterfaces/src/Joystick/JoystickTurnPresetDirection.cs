/*
 * Holds a preset-direction turn: a direction preset and a speed checked against a maximum given at
 * construction. The preset itself is not checked, and the speed starts at 0.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	/// <summary>
	/// Class defines the turning preset direction for a machine.
	/// </summary>
	public class JoystickTurnPresetDirection : IJoystickTurnPresetDirection
	{
		private double _presetSpeed;
		private DirectionPreset _presetDir;

		#region Constructors

		/// <summary>
		/// The maximum is taken as given and never checked. If it is negative, every Speed
		/// assignment throws, because no value can be both at least 0 and at most the maximum.
		/// </summary>
		public JoystickTurnPresetDirection(double maximumSpeed)
		{
			MaximumSpeed = maximumSpeed;
		}

		#endregion

		#region IJoystickTurnPresetDirection Members

		public JoystickTurnType Type
		{
			get { return JoystickTurnType.PresetDirection; }
		}

		public virtual DirectionPreset Preset
		{
			get { return _presetDir; }
			set { _presetDir = value; }
		}

		public virtual double Speed
		{
			get{ return _presetSpeed; }
			set
			{
				// Accepted range is 0 to MaximumSpeed inclusive. For example, with a maximum of
				// 2.0, the values 0 and 2.0 are stored, while 2.5 and -0.1 throw and leave the old
				// speed unchanged.
				if(value > MaximumSpeed)
				{
 					throw new ArgumentOutOfRangeException("Speed", string.Format("Speed must not be greater than maximum speed: {0:0.000} Radiant/s.", MaximumSpeed));
				}
				if(value < 0.0)
				{
 					throw new ArgumentOutOfRangeException("Speed", string.Format("Speed must be greater than minimum speed: {0:0.000} Radiant/s.", 0.0));
				}
				_presetSpeed = value;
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
