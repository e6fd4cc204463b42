/*
 * Presents a capture's flip image property, reading the proxy's flip value on each access and
 * translating it into the public FlipType through a private mapping table.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
    internal class FlipProperty : ImagingPropertyBase, IImagePropertyFlip
    {
        public FlipProperty(IImagingPropertyProxy interfaceProxy) : base(interfaceProxy)
        {}

        /// <summary>
        /// Only two flip values are mapped; the FlipType getter uses this table in the
        /// proxy-to-public direction.
        /// </summary>
        private class FlipTypeMap : MappingTable<FlipTypeMap, FlipType, FlipTypeProxy>
        {
            protected override void Fill()
            {
                Add(FlipType.HorizontalAndVertical, FlipTypeProxy.FT_HorizontalAndVertical);
                Add(FlipType.NotFlipped, FlipTypeProxy.FT_NotFlipped);
            }
        }

        #region interface IImagePropertyFlip

        /// <summary>
        /// Gets the flip type.
        /// </summary>
        public FlipType FlipType
        {
            get
            {
                return FlipTypeMap.Map.MapValueToKey(IImagingPropertyProxy.getImagePropertyFlip(ProxyObject).getFlipType());
            }
        }

        #endregion
    }
}
