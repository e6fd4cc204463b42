/*
 * Carries one panorama capture and its ImageIndex to handlers; both are set only in the
 * constructor, and the index is stored without a range check.
 */
using System;

using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    public class PanoramaUpdateEventArgs : EventArgs
    {
        public PanoramaUpdateEventArgs(ICapture capture, int index)
        {
            ImageIndex = index;
            Capture = capture;
        }

        public int ImageIndex { get; private set; }
        public ICapture Capture { get; private set; }
    }
}
