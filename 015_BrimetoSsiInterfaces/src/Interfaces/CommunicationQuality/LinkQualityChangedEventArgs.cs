using System;

namespace Brimeto.Ssi.Interfaces.CommunicationQuality
{
    /// <summary>
    /// Carries the measured link quality.
    /// </summary>
    public class LinkQualityChangedEventArgs : EventArgs
    {
        public LinkQualityChangedEventArgs(int quality)
        {
            Quality = quality;
        }

        public int Quality { get; private set; }
    }
}
