/*
 * Carries the new PanoramaState to handlers of a panorama state change; the value is fixed once
 * constructed.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    public class PanoramaStateChangedEventArgs : EventArgs
    {
        public PanoramaStateChangedEventArgs(PanoramaState state)
        {
            State = state;
        }

        public PanoramaState State
        {
            get; private set;
        }

    }
}
