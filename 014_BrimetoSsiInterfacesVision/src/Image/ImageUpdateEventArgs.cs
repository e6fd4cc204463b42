/*
 * Carries one IImageCapture to event handlers, set in the constructor only; null is stored as
 * given.
 */
using System;

using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    public class ImageUpdateEventArgs : EventArgs
    {
        public ImageUpdateEventArgs(IImageCapture image)
        {
            Image = image;
        }
        public IImageCapture Image { get; private set; }
    }
}
