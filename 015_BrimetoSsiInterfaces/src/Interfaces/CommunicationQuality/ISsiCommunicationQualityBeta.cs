using System;

namespace Brimeto.Ssi.Interfaces.CommunicationQuality
{
    /// <summary>
    /// Checks the quality of the link to the sensor (beta).
    /// </summary>
    public interface ISsiCommunicationQualityBeta : ISsiInterface
    {
        /// <summary>Checks the link; the result arrives through <see cref="LinkQualityChanged"/>.</summary>
        void CheckCommunicationQuality(double timeout);

        event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged;
    }
}
