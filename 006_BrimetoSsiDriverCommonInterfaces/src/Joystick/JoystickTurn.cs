/*
 * Holds a joystick turn type set once by the constructor; the private setter keeps it fixed
 * afterwards.
 */
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	public class JoystickTurn : IJoystickTurn
	{
		private JoystickTurnType _type;

		public JoystickTurn(JoystickTurnType type)
		{
			Type = type;
		}

		#region IJoystickTurn Members

		public JoystickTurnType Type
		{
			get { return _type; }
			private set { _type = value; }
		}

		#endregion
	}
}
