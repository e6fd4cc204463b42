using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Turns the sensor like a joystick.
    /// </summary>
    public interface ISsiJoystick : ISsiInterface
    {
        IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        bool IsSupported(JoystickTurnType type);

        IJoystickTurn CreateTurn(JoystickTurnType turnType);

        void StartJoystick(IJoystickTurn turn);

        void StopJoystick();

        TurningState TurningState { get; }

        event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;
    }
}
