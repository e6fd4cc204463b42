using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// A turn: its target and the features it turns with.
    /// </summary>
    public class TurnToSettings
    {
        public TurnToSettings(ITurnToParameter parameter)
            : this(parameter, Enumerable.Empty<ITurnToFeature>())
        {
        }

        public TurnToSettings(ITurnToParameter parameter, IEnumerable<ITurnToFeature> features)
        {
            Parameter = parameter;
            Features = features;
        }

        public ITurnToParameter Parameter { get; private set; }

        public IEnumerable<ITurnToFeature> Features { get; private set; }
    }
}
