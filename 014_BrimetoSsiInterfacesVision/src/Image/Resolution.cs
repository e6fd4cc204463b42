/*
 * Defines the fixed set of image resolutions: the private constructor means only the eleven static
 * fields exist, each holding a label, width and height. The fractional labels divide the pixel
 * count by halving or quartering each side, e.g. XGA 1/4 is 1024/2 by 768/2 = 512 x 384.
 */
namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    public class Resolution
    {
        public static readonly Resolution FiveMP2592x1944 = new Resolution("5 MP", 2592, 1944);
        public static readonly Resolution QXGA2048x1536 = new Resolution("QXGA", 2048, 1536);
        public static readonly Resolution XGA1024x768 = new Resolution("XGA", 1024, 768);
        public static readonly Resolution XGA4TH512x384 = new Resolution("XGA 1/4", 512, 384);
        public static readonly Resolution XGA16TH256x192 = new Resolution("XGA 1/16", 256, 192);
        public static readonly Resolution WVGA752x480 = new Resolution("WVGA", 752, 480);
        public static readonly Resolution WVGA4TH376x240 = new Resolution("WVGA 1/4", 376, 240);
        public static readonly Resolution WVGA16TH184x120 = new Resolution("WVGA 1/16", 184, 120);
        public static readonly Resolution VGA640x480 = new Resolution("VGA", 640, 480);
        public static readonly Resolution QVGA320x240 = new Resolution("QVGA", 320, 240);
        public static readonly Resolution QQVGA160x120 = new Resolution("QQVGA", 160, 120);
        

        private readonly string name;
        private Resolution(string name, int width, int height)
        {
          
            this.name = name;
            Width = width;
            Height = height;
            
        }

        /// <summary>
        /// Set only by the constructor; the private setter keeps each preset unchanged afterwards.
        /// </summary>
        public int Width { get; private set; }
        public int Height { get; private set; }

        public override string ToString()
        {
            // Joins label and size, so VGA640x480 prints as "VGA 640 x 480".
            return string.Format("{0} {1} x {2}", name, Width, Height);
        }
    }
}
