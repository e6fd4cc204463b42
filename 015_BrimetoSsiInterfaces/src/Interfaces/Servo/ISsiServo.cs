using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turns the sensor to a target.
    /// </summary>
    public interface ISsiServo : ISsiInterface
    {
        IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        bool IsSupported(TurnToParameterType turnToParameterType);

        bool IsSupported(TurnToParameterType turnToParameterType, TurnToFeatureType turnToFeatureType);

        ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        void TurnTo(ITurnToParameter parameter);

        void TurnTo(TurnToSettings turnToSettings);

        void CancelTurnTo();

        TurnToState TurnToState { get; }

        event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;
    }
}
