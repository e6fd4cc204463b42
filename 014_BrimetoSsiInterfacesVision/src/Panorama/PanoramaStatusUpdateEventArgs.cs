/*
 * Carries one IPanoramaEstimate to status-update handlers, stored as given and read-only after the
 * constructor.
 */
using System;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    public class PanoramaStatusUpdateEventArgs : EventArgs
    {
        public PanoramaStatusUpdateEventArgs(IPanoramaEstimate estimate)
        {
            Estimate = estimate;
        }

        public IPanoramaEstimate Estimate { get; private set; }
    }
}
