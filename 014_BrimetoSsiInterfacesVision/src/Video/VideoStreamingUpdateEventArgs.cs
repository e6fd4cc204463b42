/*
 * Carries one streamed frame as an IImagePropertyCapture to handlers; it is assigned in the
 * constructor and cannot be replaced afterwards.
 */
using System;

using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Video
{
    public class VideoStreamingUpdateEventArgs : EventArgs
    {
        public VideoStreamingUpdateEventArgs(IImagePropertyCapture imageCapture)
        {
            Image = imageCapture;
        }

        public IImagePropertyCapture Image
        {
            get; private set;
        }

    }
}
